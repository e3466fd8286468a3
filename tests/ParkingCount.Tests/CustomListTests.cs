/*
 * Drives the CustomList dialog against the local CustomerService listener, which is started once
 * on a free loopback port. Each test points BaseSettimg at that listener, shows a fresh form and
 * works its controls, found by name, as a user would. Row clicks are raised by calling
 * DataGridView's protected OnCellContentClick through reflection. Tests run one at a time because
 * they all share BaseSettimg's static fields and the single listener.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using ParkingCount;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ParkingCount.Tests
{
    public class CustomListTests : IDisposable
    {
        /// <summary>
        /// Static, so the listener starts once for the class and keeps serving on its background
        /// thread for every test.
        /// </summary>
        static readonly string ServiceUrl = StartStandIn();
        readonly CustomList form;

        static string StartStandIn()
        {
            // Binding to port 0 makes the OS pick a free port, which is read and then released so
            // HttpListener can bind it.
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            // No trailing slash here because BaseStream appends its path straight onto serverUrl,
            // while HttpListener prefixes must end in '/', hence the slash added below.
            string url = "http://127.0.0.1:" + port;
            CustomerService.Program.Start(url + "/");
            return url;
        }

        public CustomListTests()
        {
            // Set again for every test because one test blanks the token and these statics outlive
            // each test instance.
            BaseSettimg.serverUrl = ServiceUrl;
            BaseSettimg.token = "test-token";
            form = new CustomList();
            form.Show();
            // Lets the shown form process its pending messages before any assertion reads it.
            Application.DoEvents();
        }

        public void Dispose()
        {
            form.Dispose();
        }

        T Find<T>(string name) where T : Control
        {
            // Searches nested containers too, and a name that isn't found throws on [0] rather
            // than giving null.
            return (T)form.Controls.Find(name, true)[0];
        }

        DataGridView Grid => Find<DataGridView>("dataGridView1");

        void Search(string customerName, string phone)
        {
            Find<TextBox>("txtcustomerName").Text = customerName;
            Find<TextBox>("txtphone").Text = phone;
            Find<Button>("btnchoose").PerformClick();
        }

        void ClickRow(int row)
        {
            // Makes the row current, as a real click would, before raising the cell-content click
            // for column 1 of that row.
            Grid.CurrentCell = Grid.Rows[row].Cells["姓名"];
            typeof(DataGridView).GetMethod("OnCellContentClick", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(Grid, new object[] { new DataGridViewCellEventArgs(1, row) });
        }

        [Fact]
        public void ShowingTheDialogListsEveryCustomer()
        {
            Assert.Equal(5, Grid.Rows.Count);
            Assert.Equal("张伟", Grid.Rows[0].Cells["姓名"].Value);
            Assert.Equal("VIP0001", Grid.Rows[0].Cells["会员卡号"].Value);
        }

        [Fact]
        public void SearchSendsOnlyTheFilledBoxes()
        {
            Search("", "1390");
            // Only one customer's phone contains "1390", and the empty name box does not narrow
            // the result.
            Assert.Equal(1, Grid.Rows.Count);
            Assert.Equal("13900002222", Grid.Rows[0].Cells["手机号"].Value);

            Search(" 张 ", "");
            // The spaces around 张 are expected not to count against the match, so two customers
            // are still listed.
            Assert.Equal(2, Grid.Rows.Count);
        }

        [Fact]
        public void FailedAnswerLeavesTheEarlierRows()
        {
            // With an empty token the service answers Success "0", so the grid is expected to keep
            // the five rows it showed at first.
            BaseSettimg.token = "";
            Search("", "1390");
            Assert.Equal(5, Grid.Rows.Count);
        }

        [Fact]
        public void ClickedCardIsTheOneReturnedOnOk()
        {
            // Clicking a second row moves both the tick and the chosen card: only row 1 stays
            // ticked, and its card number replaces row 0's.
            ClickRow(0);
            ClickRow(1);
            Assert.Equal("VIP0002", BaseSettimg.member_card_number);
            Assert.Equal(false, Grid.Rows[0].Cells[0].Value);
            Assert.Equal(true, Grid.Rows[1].Cells[0].Value);
            Find<Button>("btnSave").PerformClick();
            Assert.Equal(DialogResult.OK, form.DialogResult);
        }

        [Fact]
        public void OkWithoutACardShowsTheMessageAndKeepsTheDialog()
        {
            ClickRow(2);
            // member_card_number is not reset between tests, so this empty value comes from
            // clicking row 2 and not from the constructor.
            Assert.Equal("", BaseSettimg.member_card_number);
            bool messageShown = false;
            // A Windows Forms timer ticks on this UI thread, so it only fires while something
            // pumps messages. The message dialog's own loop does that while PerformClick is
            // blocked, and the tick closes the dialog so the click can return.
            Timer timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                foreach (Form open in Application.OpenForms)
                {
                    if (open is MessageForm)
                    {
                        messageShown = true;
                        open.Close();
                        return;
                    }
                }
            };
            timer.Start();
            Find<Button>("btnSave").PerformClick();
            timer.Stop();
            Assert.True(messageShown);
            Assert.NotEqual(DialogResult.OK, form.DialogResult);
            Assert.True(form.Visible);
        }
    }
}
