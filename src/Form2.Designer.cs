using System.Collections;
using System.Drawing;
using System.Windows.Forms;

namespace WindowsApplication2
{
    public partial class Form2
    {
        private Button _sendButtn;
        private GroupBox _GroupBox1;
        private TextBox _dialNumTxt;
        private TextBox _mainDisplay;
        private Timer _Timer3;
        private Button _Button1;
        private Label _Label4;
        private Label _Label3;
        private PictureBox _PictureBox7;
        private Label _Label5;
        private Label _Label15;
        private Label _Label16;
        private ComboBox _ComboBox1;

        internal TabControl TabControl1;
        internal TabPage TabPage1, TabPage2, TabPage3;
        internal Button gsmInitializButt, bulksmsbuttn, cmndSend, RecieveCallButtn, discnctButtn, resetButtn;
        internal Button send1, send2, send3, send4, send5, send6, send7, send8, send9, send10;
        internal ComboBox serPortCmbBx, cmPort2Cmb, APNcmb, RXSmsComboBox2, DelSmsComboBox3;
        internal ProgressBar SigStrProgressBar1;
        internal TextBox CmdTextBox1, urlTxt, data1txt, data2Txt;
        internal RichTextBox terminalRichTextBox1;
        internal Label signaStrDb, LinkLbl, Label40, Label42, Label43, Label63, Label65;
        internal Label Label76, Label77, Label78, Label79, Label80, Label81, Label82, Label83, Label84;
        internal Label Label85, Label86, Label87, Label88, Label89, Label90, Label91, Label92;
        internal Panel Panel1;
        internal PictureBox PictureBox1, PictureBox2;
        internal Label Label1, Label2;
        internal Timer Timer1;

        private CommManager comMangr = new CommManager();
        private ArrayList imgList = new ArrayList();
        private ArrayList productNameList = new ArrayList();
        // The APN of each operator in APNcmb, in the same order.
        private object apns = new string[] { "airtelgprs.com", "bsnlnet", "www" };

        public Form2()
        {
            InitializeComponent();
            imgList.Add(PictureBox1);
            imgList.Add(PictureBox2);
            productNameList.Add(Label1);
            productNameList.Add(Label2);
        }

        private void InitializeComponent()
        {
            TabControl1 = new TabControl();
            TabPage1 = new TabPage();
            TabPage2 = new TabPage();
            TabPage3 = new TabPage();
            serPortCmbBx = new ComboBox();
            ComboBox1 = new ComboBox();
            gsmInitializButt = new Button();
            Label5 = new Label();
            Label15 = new Label();
            SigStrProgressBar1 = new ProgressBar();
            signaStrDb = new Label();
            Label3 = new Label();
            dialNumTxt = new TextBox();
            RecieveCallButtn = new Button();
            discnctButtn = new Button();
            Label4 = new Label();
            mainDisplay = new TextBox();
            sendButtn = new Button();
            bulksmsbuttn = new Button();
            Label16 = new Label();
            RXSmsComboBox2 = new ComboBox();
            DelSmsComboBox3 = new ComboBox();
            CmdTextBox1 = new TextBox();
            cmndSend = new Button();
            Button1 = new Button();
            cmPort2Cmb = new ComboBox();
            send10 = new Button();
            APNcmb = new ComboBox();
            Label40 = new Label();
            urlTxt = new TextBox();
            Label42 = new Label();
            data1txt = new TextBox();
            Label43 = new Label();
            data2Txt = new TextBox();
            send1 = new Button();
            send2 = new Button();
            send3 = new Button();
            send4 = new Button();
            send5 = new Button();
            send6 = new Button();
            send7 = new Button();
            send8 = new Button();
            send9 = new Button();
            resetButtn = new Button();
            LinkLbl = new Label();
            Label63 = new Label();
            Label65 = new Label();
            Label76 = new Label();
            Label77 = new Label();
            Label78 = new Label();
            Label79 = new Label();
            Label80 = new Label();
            Label81 = new Label();
            Label82 = new Label();
            Label83 = new Label();
            Label84 = new Label();
            Label85 = new Label();
            Label86 = new Label();
            Label87 = new Label();
            Label88 = new Label();
            Label89 = new Label();
            Label90 = new Label();
            Label91 = new Label();
            Label92 = new Label();
            terminalRichTextBox1 = new RichTextBox();
            Panel1 = new Panel();
            PictureBox1 = new PictureBox();
            PictureBox2 = new PictureBox();
            Label1 = new Label();
            Label2 = new Label();
            Timer1 = new Timer();
            //
            // TabControl1
            //
            TabControl1.Controls.AddRange(new Control[] { TabPage1, TabPage2, TabPage3 });
            TabControl1.Location = new Point(8, 8);
            TabControl1.Size = new Size(440, 300);
            TabPage1.Text = "GSM";
            TabPage2.Text = "GPRS";
            TabPage3.Text = "Links";
            //
            // TabPage1
            //
            TabPage1.Controls.AddRange(new Control[] { serPortCmbBx, ComboBox1, gsmInitializButt, Label5, Label15,
                SigStrProgressBar1, signaStrDb, Label3, dialNumTxt, RecieveCallButtn, discnctButtn, Label4, mainDisplay,
                sendButtn, bulksmsbuttn, Label16, RXSmsComboBox2, DelSmsComboBox3, CmdTextBox1, cmndSend, Button1 });
            serPortCmbBx.DropDownStyle = ComboBoxStyle.DropDownList;
            serPortCmbBx.Location = new Point(8, 8);
            serPortCmbBx.Size = new Size(130, 21);
            ComboBox1.DropDownStyle = ComboBoxStyle.DropDownList;
            ComboBox1.Items.AddRange(new object[] { "9600", "19200", "38400", "57600", "115200" });
            ComboBox1.Location = new Point(146, 8);
            ComboBox1.Size = new Size(80, 21);
            gsmInitializButt.Location = new Point(234, 7);
            gsmInitializButt.Size = new Size(90, 23);
            gsmInitializButt.Text = "Initialize";
            gsmInitializButt.Click += new System.EventHandler(gsmInitializButt_Click);
            Label5.AutoSize = true;
            Label5.Location = new Point(332, 12);
            Label15.AutoSize = true;
            Label15.Location = new Point(332, 44);
            SigStrProgressBar1.Location = new Point(8, 40);
            SigStrProgressBar1.Size = new Size(218, 20);
            signaStrDb.AutoSize = true;
            signaStrDb.Location = new Point(234, 44);
            Label3.AutoSize = true;
            Label3.Location = new Point(8, 76);
            Label3.Text = "Number";
            dialNumTxt.Location = new Point(70, 72);
            dialNumTxt.Size = new Size(156, 20);
            RecieveCallButtn.Location = new Point(234, 71);
            RecieveCallButtn.Size = new Size(90, 23);
            RecieveCallButtn.Text = "Call / Answer";
            RecieveCallButtn.Click += new System.EventHandler(RecieveCallButtn_Click);
            discnctButtn.Location = new Point(332, 71);
            discnctButtn.Size = new Size(90, 23);
            discnctButtn.Text = "Hang up";
            discnctButtn.Click += new System.EventHandler(Button3_Click_2);
            Label4.AutoSize = true;
            Label4.Location = new Point(8, 104);
            Label4.Text = "Message";
            mainDisplay.Location = new Point(70, 102);
            mainDisplay.Multiline = true;
            mainDisplay.Size = new Size(254, 60);
            sendButtn.Location = new Point(332, 101);
            sendButtn.Size = new Size(90, 23);
            sendButtn.Text = "Send SMS";
            bulksmsbuttn.Location = new Point(332, 131);
            bulksmsbuttn.Size = new Size(90, 23);
            bulksmsbuttn.Text = "Bulk SMS";
            bulksmsbuttn.Click += new System.EventHandler(Button2_Click);
            Label16.AutoSize = true;
            Label16.Location = new Point(8, 176);
            Label16.Text = "Read / delete SMS";
            RXSmsComboBox2.DropDownStyle = ComboBoxStyle.DropDownList;
            RXSmsComboBox2.Items.AddRange(new object[] { "1", "2", "3", "4", "5" });
            RXSmsComboBox2.Location = new Point(130, 172);
            RXSmsComboBox2.Size = new Size(60, 21);
            RXSmsComboBox2.SelectedIndexChanged += new System.EventHandler(RXSmsComboBox2_SelectedIndexChanged);
            DelSmsComboBox3.DropDownStyle = ComboBoxStyle.DropDownList;
            DelSmsComboBox3.Items.AddRange(new object[] { "1", "2", "3", "4", "5" });
            DelSmsComboBox3.Location = new Point(198, 172);
            DelSmsComboBox3.Size = new Size(60, 21);
            DelSmsComboBox3.SelectedIndexChanged += new System.EventHandler(DelSmsComboBox3_SelectedIndexChanged);
            CmdTextBox1.Location = new Point(8, 206);
            CmdTextBox1.Size = new Size(218, 20);
            cmndSend.Location = new Point(234, 205);
            cmndSend.Size = new Size(90, 23);
            cmndSend.Text = "Send AT";
            cmndSend.Click += new System.EventHandler(Button1_Click_1);
            Button1.Location = new Point(8, 240);
            Button1.Size = new Size(90, 23);
            Button1.Text = "Power down";
            //
            // TabPage2
            //
            TabPage2.Controls.AddRange(new Control[] { cmPort2Cmb, send10, APNcmb, Label40, urlTxt, Label42, data1txt,
                Label43, data2Txt, send1, send2, send3, send4, send5, send6, send7, send8, send9, resetButtn });
            cmPort2Cmb.DropDownStyle = ComboBoxStyle.DropDownList;
            cmPort2Cmb.Location = new Point(8, 8);
            cmPort2Cmb.Size = new Size(130, 21);
            send10.Location = new Point(146, 7);
            send10.Size = new Size(90, 23);
            send10.Text = "Connect";
            send10.Click += new System.EventHandler(Button3_Click);
            APNcmb.DropDownStyle = ComboBoxStyle.DropDownList;
            APNcmb.Items.AddRange(new object[] { "Airtel", "BSNL", "Vodafone" });
            APNcmb.Location = new Point(244, 8);
            APNcmb.Size = new Size(130, 21);
            Label40.AutoSize = true;
            Label40.Location = new Point(8, 44);
            Label40.Text = "URL";
            urlTxt.Location = new Point(60, 40);
            urlTxt.Size = new Size(314, 20);
            Label42.AutoSize = true;
            Label42.Location = new Point(8, 70);
            Label42.Text = "data1";
            data1txt.Location = new Point(60, 66);
            data1txt.Size = new Size(120, 20);
            Label43.AutoSize = true;
            Label43.Location = new Point(192, 70);
            Label43.Text = "data2";
            data2Txt.Location = new Point(254, 66);
            data2Txt.Size = new Size(120, 20);
            send1.Location = new Point(8, 100);
            send1.Size = new Size(114, 23);
            send1.Text = "1 CMGF=1";
            send1.Click += new System.EventHandler(Button4_Click);
            send2.Location = new Point(130, 100);
            send2.Size = new Size(114, 23);
            send2.Text = "2 CONTYPE";
            send2.Click += new System.EventHandler(Button5_Click_1);
            send3.Location = new Point(252, 100);
            send3.Size = new Size(114, 23);
            send3.Text = "3 APN";
            send3.Click += new System.EventHandler(Button6_Click);
            send4.Location = new Point(8, 130);
            send4.Size = new Size(114, 23);
            send4.Text = "4 Open bearer";
            send4.Click += new System.EventHandler(Button7_Click);
            send5.Location = new Point(130, 130);
            send5.Size = new Size(114, 23);
            send5.Text = "5 HTTPINIT";
            send5.Click += new System.EventHandler(Button8_Click);
            send6.Location = new Point(252, 130);
            send6.Size = new Size(114, 23);
            send6.Text = "6 CID";
            send6.Click += new System.EventHandler(Button9_Click);
            send7.Location = new Point(8, 160);
            send7.Size = new Size(114, 23);
            send7.Text = "7 URL";
            send7.Click += new System.EventHandler(Button10_Click);
            send8.Location = new Point(130, 160);
            send8.Size = new Size(114, 23);
            send8.Text = "8 GET";
            send8.Click += new System.EventHandler(Button11_Click);
            send9.Location = new Point(252, 160);
            send9.Size = new Size(114, 23);
            send9.Text = "9 HTTPREAD";
            send9.Click += new System.EventHandler(Button12_Click);
            resetButtn.Location = new Point(8, 190);
            resetButtn.Size = new Size(114, 23);
            resetButtn.Text = "Reset";
            resetButtn.Click += new System.EventHandler(Button3_Click_1);
            //
            // TabPage3
            //
            TabPage3.Controls.AddRange(new Control[] { LinkLbl, Label63, Label65, Label76, Label77, Label78, Label79,
                Label80, Label81, Label82, Label83, Label84, Label85, Label86, Label87, Label88, Label89, Label90, Label91, Label92 });
            LinkLbl.AutoSize = true;
            LinkLbl.Location = new Point(8, 8);
            LinkLbl.Text = "www.vendor.example";
            LinkLbl.Click += new System.EventHandler(Label18_Click);
            Label63.AutoSize = true;
            Label63.Location = new Point(8, 30);
            Label63.Text = "GSM SIM 900";
            Label63.Click += new System.EventHandler(Label63_Click_1);
            Label65.AutoSize = true;
            Label65.Location = new Point(8, 52);
            Label65.Text = "GSM SIM 900A";
            Label65.Click += new System.EventHandler(Label65_Click_1);
            Label76.AutoSize = true;
            Label76.Location = new Point(8, 74);
            Label76.Text = "Help 1";
            Label76.Click += new System.EventHandler(Label76_Click);
            Label77.AutoSize = true;
            Label77.Location = new Point(8, 96);
            Label77.Text = "Help 2";
            Label77.Click += new System.EventHandler(Label77_Click);
            Label78.AutoSize = true;
            Label78.Location = new Point(8, 118);
            Label78.Text = "Help 3";
            Label78.Click += new System.EventHandler(Label78_Click);
            Label79.AutoSize = true;
            Label79.Location = new Point(8, 140);
            Label79.Text = "Help 4";
            Label79.Click += new System.EventHandler(Label79_Click);
            Label80.AutoSize = true;
            Label80.Location = new Point(8, 162);
            Label80.Text = "Help 5";
            Label80.Click += new System.EventHandler(Label80_Click);
            Label81.AutoSize = true;
            Label81.Location = new Point(8, 184);
            Label81.Text = "Help 6";
            Label81.Click += new System.EventHandler(Label81_Click);
            Label82.AutoSize = true;
            Label82.Location = new Point(8, 206);
            Label82.Text = "Help 7";
            Label82.Click += new System.EventHandler(Label82_Click);
            Label83.AutoSize = true;
            Label83.Location = new Point(8, 228);
            Label83.Text = "Help 8";
            Label83.Click += new System.EventHandler(Label83_Click);
            Label84.AutoSize = true;
            Label84.Location = new Point(200, 8);
            Label84.Text = "Help 9";
            Label84.Click += new System.EventHandler(Label84_Click);
            Label85.AutoSize = true;
            Label85.Location = new Point(200, 30);
            Label85.Text = "Help 10";
            Label85.Click += new System.EventHandler(Label85_Click);
            Label86.AutoSize = true;
            Label86.Location = new Point(200, 52);
            Label86.Text = "Help 11";
            Label86.Click += new System.EventHandler(Label86_Click);
            Label87.AutoSize = true;
            Label87.Location = new Point(200, 74);
            Label87.Text = "Help 12";
            Label87.Click += new System.EventHandler(Label87_Click);
            Label88.AutoSize = true;
            Label88.Location = new Point(200, 96);
            Label88.Text = "Help 13";
            Label88.Click += new System.EventHandler(Label88_Click);
            Label89.AutoSize = true;
            Label89.Location = new Point(200, 118);
            Label89.Text = "Document 4";
            Label89.Click += new System.EventHandler(Label89_Click);
            Label90.AutoSize = true;
            Label90.Location = new Point(200, 140);
            Label90.Text = "Document 3";
            Label90.Click += new System.EventHandler(Label90_Click);
            Label91.AutoSize = true;
            Label91.Location = new Point(200, 162);
            Label91.Text = "Document 2";
            Label91.Click += new System.EventHandler(Label91_Click);
            Label92.AutoSize = true;
            Label92.Location = new Point(200, 184);
            Label92.Text = "Document 1";
            Label92.Click += new System.EventHandler(Label92_Click);
            //
            // terminalRichTextBox1
            //
            terminalRichTextBox1.Location = new Point(8, 316);
            terminalRichTextBox1.Size = new Size(440, 170);
            //
            // Panel1: the products, moved up by Timer1
            //
            Panel1.Controls.AddRange(new Control[] { PictureBox1, Label1, PictureBox2, Label2 });
            Panel1.Location = new Point(456, 30);
            Panel1.Size = new Size(236, 220);
            PictureBox1.BorderStyle = BorderStyle.FixedSingle;
            PictureBox1.Location = new Point(0, 0);
            PictureBox1.Size = new Size(100, 100);
            PictureBox1.Tag = "http://vendor.example/gsm-sim-900.html";
            PictureBox1.Click += new System.EventHandler(pic_Click);
            Label1.AutoSize = true;
            Label1.Location = new Point(106, 0);
            Label1.Text = "GSM SIM 900";
            PictureBox2.BorderStyle = BorderStyle.FixedSingle;
            PictureBox2.Location = new Point(0, 110);
            PictureBox2.Size = new Size(100, 100);
            PictureBox2.Tag = "http://vendor.example/gsm-sim-900a-module-with-stub-antenna-and-sma-connector.html";
            PictureBox2.Click += new System.EventHandler(pic_Click);
            Label2.AutoSize = true;
            Label2.Location = new Point(106, 110);
            Label2.Text = "GSM SIM 900A";
            Timer1.Enabled = true;
            Timer1.Interval = 100;
            Timer1.Tick += new System.EventHandler(Timer1_Tick);
            //
            // Form2
            //
            ClientSize = new Size(700, 494);
            Controls.AddRange(new Control[] { TabControl1, terminalRichTextBox1, Panel1 });
            Text = "GSM Modem";
            Load += new System.EventHandler(Form2_Load);
        }
    }
}
