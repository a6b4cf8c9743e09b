using System.Drawing;
using System.Windows.Forms;

namespace WindowsApplication2
{
    public partial class Form3
    {
        internal Label Label1, Label2;
        internal TextBox numbersTxt, messageTxt;
        internal Button sendButtn;

        private void InitializeComponent()
        {
            Label1 = new Label();
            numbersTxt = new TextBox();
            Label2 = new Label();
            messageTxt = new TextBox();
            sendButtn = new Button();
            Label1.AutoSize = true;
            Label1.Location = new Point(8, 8);
            Label1.Text = "Numbers, one a line";
            numbersTxt.Location = new Point(8, 28);
            numbersTxt.Multiline = true;
            numbersTxt.ScrollBars = ScrollBars.Vertical;
            numbersTxt.Size = new Size(160, 160);
            Label2.AutoSize = true;
            Label2.Location = new Point(180, 8);
            Label2.Text = "Message";
            messageTxt.Location = new Point(180, 28);
            messageTxt.Multiline = true;
            messageTxt.Size = new Size(200, 130);
            sendButtn.Location = new Point(180, 165);
            sendButtn.Size = new Size(90, 23);
            sendButtn.Text = "Send";
            sendButtn.Click += new System.EventHandler(sendButtn_Click);
            ClientSize = new Size(390, 198);
            Controls.AddRange(new Control[] { Label1, numbersTxt, Label2, messageTxt, sendButtn });
            Text = "Bulk SMS";
        }
    }
}
