using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Windows.Forms;

namespace WindowsApplication2
{
    public partial class Form3 : Form
    {
        private CommManager comMangr;

        /// <summary>
        /// Keeps the manager it is given, so this window writes through the same port as Form2.
        /// </summary>
        public Form3(ref CommManager comMangr)
        {
            InitializeComponent();
            this.comMangr = comMangr;
        }

        private void sendButtn_Click(object sender, EventArgs e)
        {
            // Sends the message to each non-empty line, as Form2's sendButtn_Click does for one.
            foreach (string number in numbersTxt.Lines)
            {
                if (Operators.CompareString(number.Trim(), string.Empty, false) != 0)
                {
                    comMangr.WriteData("AT+CMGS=\"" + number.Trim() + "\"");
                    comMangr.WriteData("\r\n");
                    System.Threading.Thread.Sleep(1000);
                    comMangr.WriteData(messageTxt.Text);
                    comMangr.WriteData(Strings.Chr(26).ToString());
                    System.Threading.Thread.Sleep(1000);
                }
            }
        }
    }
}
