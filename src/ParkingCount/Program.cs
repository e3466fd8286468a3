/*
 * Shows the CustomList dialog modally and, when it closes with OK, prints the member card number
 * it left in BaseSettimg.
 */
using System;
using System.Windows.Forms;

namespace ParkingCount
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            if (new CustomList().ShowDialog() == DialogResult.OK)
            {
                Console.WriteLine(BaseSettimg.member_card_number);
            }
        }
    }
}
