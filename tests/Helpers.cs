using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using WindowsApplication2;
using Xunit;

// The tests share the display and the serial port names.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>A fresh modem stand-in (stubs/modem.py, on PATH through stubs/run) and what it printed.</summary>
sealed class Modem : IDisposable
{
    static int next = 10;
    public readonly string Port = "/dev/ttyUSB" + next++;
    readonly Process process;
    readonly StringBuilder log = new StringBuilder();

    public Modem()
    {
        process = Process.Start(new ProcessStartInfo("modem.py", Port) { UseShellExecute = false, RedirectStandardOutput = true });
        process.OutputDataReceived += (s, e) => { lock (log) log.AppendLine(e.Data); };
        process.BeginOutputReadLine();
        Ui.WaitFor(() => File.Exists(Port));
    }

    public string Log { get { lock (log) return log.ToString(); } }

    public void Dispose()
    {
        Process.Start("kill", process.Id.ToString()).WaitForExit();
        process.WaitForExit();
    }
}

/// <summary>Closes each message box that opens while it lives, and keeps its text.</summary>
sealed class Boxes : IDisposable
{
    public readonly List<string> Texts = new List<string>();
    readonly Timer timer = new Timer { Interval = 100 };

    public Boxes()
    {
        timer.Tick += (s, e) =>
        {
            foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
            {
                Texts.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
                box.Close();
            }
        };
        timer.Start();
    }

    public void Dispose() { timer.Dispose(); }
}

static class Ui
{
    /// <summary>Runs the message loop until the condition holds, and fails when it does not.</summary>
    public static void WaitFor(Func<bool> condition, int milliseconds = 10000)
    {
        var watch = Stopwatch.StartNew();
        while (!condition() && watch.ElapsedMilliseconds < milliseconds)
        {
            Application.DoEvents();
            System.Threading.Thread.Sleep(20);
        }
        Assert.True(condition());
    }

    /// <summary>Raises a control's or timer's event as a click or tick does.</summary>
    public static void Raise(object target, string onEvent)
    {
        target.GetType().GetMethod(onEvent, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(target, new object[] { EventArgs.Empty });
    }

    public static Form2 Open()
    {
        var form = new Form2();
        form.Show();
        return form;
    }

    /// <summary>Initialises the GSM modem as a user does, on the modem's port.</summary>
    public static Boxes Initialise(Form2 form, Modem modem)
    {
        var boxes = new Boxes();
        form.serPortCmbBx.SelectedItem = modem.Port;
        form.gsmInitializButt.PerformClick();
        return boxes;
    }

    /// <summary>What the terminal shows after its first <paramref name="from"/> characters.</summary>
    public static string Since(Form2 form, int from) { return form.terminalRichTextBox1.Text.Substring(from); }
}
