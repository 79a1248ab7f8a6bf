/*
 * Covers the sign-in form and the lifetime of the main form: the sign-in checks, the sorting of
 * the sign list, the sign size passed to the play-message boxes, status polling, and the closing
 * of channels. The tests build the forms directly and check the dialogs they raise, and they reach
 * the column-click and timer-tick handlers through their names. ServerDownTests stands apart from
 * the ServerTest base: it points the client at localhost and checks how the main form opens when
 * it cannot connect.
 */
using System.Linq;
using System.ServiceModel;
using System.Windows.Forms;
using Xunit;

namespace Privifen.Vanguard.CustomGetSet.Tests
{
    public class MainFormTests : ServerTest
    {
        [Fact]
        public void SignInRefusesEmptyFieldsThenOpensTheMainFormAndEndsWithIt()
        {
            var login = new LoginForm();
            login.Show();
            var loginButton = Ui.Find<Button>(login, "loginButton");

            // Empty fields produce a single prompt, and the login form stays open.
            Assert.Equal(new[] { "Please specify username and password." }, Ui.Dialogs(loginButton.PerformClick));
            Assert.True(login.Visible);

            Ui.Find<TextBox>(login, "userTextBox").Text = "operator";
            Ui.Find<TextBox>(login, "passwordTextBox").Text = "secret";
            string title = null;
            // Valid entries open the main form as the next dialog. Its title ends in a two-part
            // version number, and afterwards the login form has ended with OK and been disposed.
            Ui.Dialogs(loginButton.PerformClick, main => { title = main.Text; main.Close(); });

            Assert.Matches(@"^Get/Set Utility - version \d+\.\d+$", title);
            Assert.Equal(DialogResult.OK, login.DialogResult);
            Assert.True(login.IsDisposed);
        }

        [Fact]
        public void CancelEndsSignIn()
        {
            var login = new LoginForm();
            login.Show();
            Ui.Find<Button>(login, "cancelButton").PerformClick();
            Assert.Equal(DialogResult.Cancel, login.DialogResult);
            Assert.True(login.IsDisposed);
        }

        [Fact]
        public void SignListIsSortedByNameAndByTheClickedColumnEitherWay()
        {
            var main = OpenMain();
            var list = Ui.Find<ListView>(main, "signsListView");
            // The list starts sorted by the name column, which is sub-item 1.
            Assert.Equal(new[] { "Airport Exit", "Bridge Approach", "Main St Eastbound" }, list.Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text));

            // Column 0 sorts by number, so 12 comes before 101, and a second click on the same
            // column reverses the order.
            Ui.Raise(main, "signsListView_ColumnClick", new ColumnClickEventArgs(0));
            Assert.Equal(new[] { "12", "101", "205" }, list.Items.Cast<ListViewItem>().Select(i => i.Text));
            Ui.Raise(main, "signsListView_ColumnClick", new ColumnClickEventArgs(0));
            Assert.Equal(new[] { "205", "101", "12" }, list.Items.Cast<ListViewItem>().Select(i => i.Text));
        }

        [Fact]
        public void SelectingASignSetsThePlayMessageSignSize()
        {
            var main = OpenMain();
            Ui.Select(main, "Airport Exit");
            // Airport Exit's size, 105 by 27, is copied into the type width and height boxes.
            Assert.Equal(105, Ui.Find<NumericUpDown>(main, "typeWidthNumericUpDown").Value);
            Assert.Equal(27, Ui.Find<NumericUpDown>(main, "typeHeightNumericUpDown").Value);
        }

        [Fact]
        public void PollTimerQueuesStatusOfTheSelectedSigns()
        {
            var main = OpenMain();
            // Polling is on from the start. A tick queues a status request at Preferred priority
            // for each of the two selected signs.
            Assert.True(((Timer)Ui.Field(main, "pollTimer")).Enabled);
            Ui.Select(main, "Airport Exit", "Main St Eastbound");
            Ui.Raise(main, "pollTimer_Tick", System.EventArgs.Empty);
            Assert.Contains("GetStatusQueued sign 2: Preferred", Calls.ToString());
            Assert.Contains("GetStatusQueued sign 1: Preferred", Calls.ToString());
        }

        [Fact]
        public void ClosingTheMainFormClosesItsChannels()
        {
            var main = OpenMain();
            // The WCF channel is reached through the private fields channels, signManagement and
            // channel, and closing the form moves it from Opened to Closed.
            var channel = (ICommunicationObject)Ui.Field(Ui.Field(Ui.Field(main, "channels"), "signManagement"), "channel");
            Assert.Equal(CommunicationState.Opened, channel.State);
            main.Close();
            Assert.Equal(CommunicationState.Closed, channel.State);
        }
    }

    public class ServerDownTests
    {
        [Fact]
        public void MainFormOpensWithTheConnectionErrorWhenTheServerIsDown()
        {
            // The working directory is set to the test binaries so that relative paths resolve
            // there, and the server name is set to localhost.
            System.Environment.CurrentDirectory = System.AppDomain.CurrentDomain.BaseDirectory;
            Privifen.Nucleus.ClientHelper.UserManagement.ServerName = "localhost";
            using (var main = new MainForm())
            {
                // Show reports the refusal as a single dialog, yet the form stays visible with an
                // empty sign list.
                var errors = Ui.Dialogs(main.Show);
                Assert.Equal(new[] { "Connection refused" }, errors);
                Assert.True(main.Visible);
                Assert.Empty(Ui.Find<ListView>(main, "signsListView").Items);
                main.Close();
            }
        }
    }
}
