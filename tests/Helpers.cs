using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GUI;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

static class UI
{
    static int Files;

    public static string TempFile(string text)
    {
        string file = Path.Combine(Path.GetTempPath(), "gui-test-" + Process.GetCurrentProcess().Id + "-" + ++Files);
        File.WriteAllText(file, text);
        return file;
    }

    // Lists the stand-in's units, one line each, and opens the main window as Program does.
    // The tests tick the timer themselves.
    public static Form1 Open(string units, params string[] args)
    {
        Environment.SetEnvironmentVariable("SLABHID_UNITS", TempFile(units));
        USBClass.USBCloseDevice();
        USBClass.LastUSBDevicesFound = USBClass.SelectedUSBDevice = 0;
        USBClass.USBGetSuccess = false;
        Form1 form = new Form1(args);
        form.Show();
        Get<Timer>(form, "timer1").Enabled = false;
        return form;
    }

    public static void Plug(string units) => File.WriteAllText(Environment.GetEnvironmentVariable("SLABHID_UNITS"), units);

    public static T Get<T>(object form, string name) =>
        (T)form.GetType().GetField(name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);

    public static void Call(object form, string handler) =>
        form.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { form, EventArgs.Empty });

    public static void Tick(Form1 form) => Call(form, "timer1_Tick");

    // Clicks a unit control, then reads the unit's status as the next tick does
    public static void Click(Form1 form, string button)
    {
        Get<Button>(form, button).PerformClick();
        Tick(form);
    }

    // Answers the dialogs that open next, in order: a file path fills the file name and opens it,
    // other text clicks that button, an action gets the dialog.
    public static List<string> Answer(params object[] steps)
    {
        var seen = new List<string>();
        var queue = new Queue<object>(steps);
        var timer = new Timer { Interval = 50 };
        timer.Tick += (s, e) =>
        {
            Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && !(f is Form1));
            if (dialog == null) return;
            object step = queue.Dequeue();
            if (queue.Count == 0) timer.Stop();
            // a message box's text (Mono keeps it in msgbox_text), else the dialog's caption
            seen.Add((string)dialog.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(dialog) ?? dialog.Text);
            var action = step as Action<Form>;
            if (action != null) { action(dialog); return; }
            string text = (string)step;
            if (text.Contains("/"))
            {
                Controls(dialog).OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = text;
                text = "Open";
            }
            Controls(dialog).OfType<Button>().First(b => b.Text == text).PerformClick();
        };
        timer.Start();
        return seen;
    }

    static IEnumerable<Control> Controls(Control parent) =>
        parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Controls(c)));
}
