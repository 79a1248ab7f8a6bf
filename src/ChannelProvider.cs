using System;
using System.Reflection;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using System.ServiceModel;
using System.Xml;
using Privifen.Nucleus.ClientHelper;
using Privifen.Vanguard.ServiceContract;

namespace Privifen.Vanguard.CustomGetSet
{
    /// <summary>
    /// Hands the forms and tabs their channels to the central server's services, on the server that
    /// UserManagement.ServerName names. Each property gives the same channel until Shutdown closes it.
    /// </summary>
    public class ChannelProvider
    {
        /// <summary>
        /// The net.tcp port of the central server's services.
        /// </summary>
        private const int Port = 8733;

        private readonly Channel<INtcipSignManagementService> signManagement = new Channel<INtcipSignManagementService>("SignManagement");
        private readonly Channel<INtcipSignControlService> signControl = new Channel<INtcipSignControlService>("SignControl");
        private readonly Channel<INtcipDirectAccessService> directAccess = new Channel<INtcipDirectAccessService>("DirectAccess");
        private readonly Channel<INtcipSignStatusService> signStatus = new Channel<INtcipSignStatusService>("SignStatus");

        public INtcipSignManagementService SignManagementChannel { get { return signManagement.Proxy; } }

        public INtcipSignControlService SignControlChannel { get { return signControl.Proxy; } }

        public INtcipDirectAccessService DirectAccessChannel { get { return directAccess.Proxy; } }

        public INtcipSignStatusService SignStatusChannel { get { return signStatus.Proxy; } }

        /// <summary>
        /// Closes every channel that was opened.
        /// </summary>
        public void Shutdown()
        {
            signManagement.Close();
            signControl.Close();
            directAccess.Close();
            signStatus.Close();
        }

        /// <summary>
        /// One WCF channel of a contract, reached through a proxy that opens it at the first call.
        /// Mono's net.tcp channel connects as soon as it is created, where .NET's connects at its
        /// first call, so a server that is down fails the call and not the property. A faulted
        /// channel is opened again at the next call.
        /// </summary>
        private class Channel<T> : RealProxy
        {
            private readonly string service;
            private T channel;

            public Channel(string service) : base(typeof(T))
            {
                this.service = service;
                Proxy = (T)GetTransparentProxy();
            }

            public T Proxy { get; private set; }

            public override IMessage Invoke(IMessage message)
            {
                IMethodCallMessage call = (IMethodCallMessage)message;
                try
                {
                    ICommunicationObject current = channel as ICommunicationObject;
                    if (current == null || current.State == CommunicationState.Faulted || current.State == CommunicationState.Closed)
                    {
                        Close();
                        NetTcpBinding binding = new NetTcpBinding(SecurityMode.None) { MaxReceivedMessageSize = int.MaxValue, ReaderQuotas = XmlDictionaryReaderQuotas.Max };
                        EndpointAddress address = new EndpointAddress(String.Format("net.tcp://{0}:{1}/{2}", UserManagement.ServerName, Port, service));
                        channel = ChannelFactory<T>.CreateChannel(binding, address);
                    }
                    return new ReturnMessage(call.MethodBase.Invoke(channel, call.Args), null, 0, call.LogicalCallContext, call);
                }
                catch (TargetInvocationException ex)
                {
                    return new ReturnMessage(ex.InnerException, call);
                }
                catch (Exception ex)
                {
                    return new ReturnMessage(ex, call);
                }
            }

            public void Close()
            {
                ICommunicationObject current = channel as ICommunicationObject;
                if (current != null)
                {
                    current.SafeClose();
                }
                channel = default(T);
            }
        }
    }
}
