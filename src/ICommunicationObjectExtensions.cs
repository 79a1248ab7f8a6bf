using System.ServiceModel;

namespace Privifen.Vanguard.CustomGetSet {
  public static class ICommunicationObjectExtensions {

    /// <summary>
    /// Safely closes a communications object such as a channel by aborting it and ignoring any exceptions while closing
    /// </summary>
    /// <param name="communicationObject"></param>
    /// <remarks>http://msdn.microsoft.com/en-us/library/aa355056.aspx </remarks>
    public static void SafeClose(this ICommunicationObject communicationObject) {

      // A faulted channel cannot be closed, only aborted; a failed close also falls back to abort,
      // and every exception from either is swallowed.
      if(communicationObject.State != CommunicationState.Faulted) {
        try { communicationObject.Close(); }
        catch {
          try { communicationObject.Abort(); }
          catch { }
        }
      }
      else {
        try { communicationObject.Abort(); }
        catch { }
      }
    }
  }
}
