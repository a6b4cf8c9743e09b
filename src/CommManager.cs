using Microsoft.VisualBasic.CompilerServices;
using System;
using System.IO.Ports;
using System.Windows.Forms;

namespace WindowsApplication2
{
    /// <summary>
    /// The serial port that Form2 and Form3 talk to the modem through. What the modem sends is
    /// shown in DisplayWindow. A Windows Forms timer takes it in, on the UI thread, because Mono
    /// never raises SerialPort.DataReceived.
    /// </summary>
    public class CommManager
    {
        private SerialPort comPort = new SerialPort();
        private Timer readTimer = new Timer();
        private string pendingLine = string.Empty;
        private bool _retrieveSignalStrength;
        private bool _retrieveServiceProvider;

        public string BaudRate { get; set; }
        public string DataBits { get; set; }
        public string Parity { get; set; }
        public string StopBits { get; set; }
        public string PortName { get; set; }
        public RichTextBox DisplayWindow { get; set; }
        public ProgressBar SignalStrengthBar { get; set; }
        public Label SignalStrengthLbl { get; set; }
        public Label serviceProviderLbl { get; set; }
        public int signalStrength { get; set; }

        /// <summary>While true, +CSQ replies set the signal strength. Setting it takes in what
        /// has already arrived, since the UI thread may have been asleep while it came.</summary>
        public bool retrieveSignalStrength
        {
            get { return _retrieveSignalStrength; }
            set
            {
                _retrieveSignalStrength = value;
                if (value) ReadData();
            }
        }

        /// <summary>While true, +COPS replies set the service provider.</summary>
        public bool retrieveServiceProvider
        {
            get { return _retrieveServiceProvider; }
            set
            {
                _retrieveServiceProvider = value;
                if (value) ReadData();
            }
        }

        public CommManager()
        {
            readTimer.Interval = 100;
            readTimer.Tick += new EventHandler(readTimer_Tick);
        }

        public void SetPortNameValues(ComboBox obj)
        {
            foreach (string str in SerialPort.GetPortNames())
            {
                obj.Items.Add(str);
            }
        }

        public void OpenPort()
        {
            try
            {
                if (comPort.IsOpen) comPort.Close();
                comPort.BaudRate = Conversions.ToInteger(BaudRate);
                comPort.DataBits = Conversions.ToInteger(DataBits);
                comPort.Parity = (System.IO.Ports.Parity)Enum.Parse(typeof(System.IO.Ports.Parity), Parity);
                comPort.StopBits = (System.IO.Ports.StopBits)Enum.Parse(typeof(System.IO.Ports.StopBits), StopBits);
                comPort.PortName = PortName;
                comPort.Open();
                readTimer.Start();
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                MessageBox.Show("Cannot open port " + PortName + ": " + ex.Message);
                ProjectData.ClearProjectError();
            }
        }

        public void WriteData(string msg)
        {
            if (!comPort.IsOpen)
            {
                DisplayWindow?.AppendText("Port is not open\r\n");
                return;
            }
            comPort.Write(msg);
        }

        private void readTimer_Tick(object sender, EventArgs e)
        {
            ReadData();
        }

        private void ReadData()
        {
            string data;
            try
            {
                if (!comPort.IsOpen || comPort.BytesToRead == 0) return;
                data = comPort.ReadExisting();
            }
            catch (System.IO.IOException ex)
            {
                // The device is gone: the port is closed rather than polled again.
                ProjectData.SetProjectError(ex);
                comPort.Close();
                DisplayWindow.AppendText("Port closed: " + ex.Message + "\r\n");
                ProjectData.ClearProjectError();
                return;
            }
            // CRs are left out: a lone one, as after each echoed command, would let the next line
            // overwrite the line it ends.
            DisplayWindow.AppendText(data.Replace("\r", ""));
            string[] lines = (pendingLine + data).Split('\n');
            pendingLine = lines[lines.Length - 1];
            for (int i = 0; i < lines.Length - 1; i++)
            {
                ParseLine(lines[i].Trim());
            }
        }

        private void ParseLine(string line)
        {
            // +COPS: mode,format,"operator"
            string[] quoted = line.Split('"');
            if (retrieveServiceProvider && line.StartsWith("+COPS:") && quoted.Length > 2)
            {
                serviceProviderLbl.Text = quoted[1];
            }
            // +CSQ: rssi,ber with rssi 0-31, shown as -113 dBm + 2 dBm a step
            if (retrieveSignalStrength && line.StartsWith("+CSQ:"))
            {
                signalStrength = Conversions.ToInteger(line.Substring(5).Split(',')[0].Trim());
                SignalStrengthBar.Value = checked((int)Math.Round(signalStrength / 31.0 * 100.0));
                SignalStrengthLbl.Text = Conversions.ToString(2 * signalStrength - 113) + " dBm";
            }
        }
    }
}
