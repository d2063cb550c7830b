using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using gamegenie_decoder_encoder;
using Xunit;

// Mono's Windows Forms crashes when forms are made on several threads at once.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace gamegenie_decoder_encoder.Tests
{
    /// <summary>
    /// Shows the real main form and drives it the way a user would: by control name, Text and
    /// clicks, with keys going through each text box's own KeyDown and KeyPress events.
    /// </summary>
    public sealed class FormDriver : IDisposable
    {
        public readonly nesGGEncDecForm Form = new nesGGEncDecForm();

        public FormDriver()
        {
            Form.Show();
            Application.DoEvents();
        }

        public T Control<T>(string name) where T : Control
        {
            return (T)Form.Controls.Find(name, true).Single();
        }

        public string Text(string name)
        {
            return Control<TextBox>(name).Text;
        }

        public void Type(string name, string text)
        {
            Control<TextBox>(name).Text = text;
        }

        public void Click(string name)
        {
            Control<Button>(name).PerformClick();
        }

        public void Menu(string name)
        {
            // Mono's ToolStripItemCollection.Find does not look into drop-down items.
            Form.MainMenuStrip.Items.Cast<ToolStripMenuItem>()
                .SelectMany(top => top.DropDownItems.Cast<ToolStripItem>())
                .Single(item => item.Name == name).PerformClick();
        }

        /// <summary>
        /// Raises KeyDown then KeyPress on the box and tells whether the character got through.
        /// </summary>
        public bool KeyGetsThrough(string name, Keys key, char character)
        {
            TextBox box = Control<TextBox>(name);
            Raise(box, "OnKeyDown", new KeyEventArgs(key));
            KeyPressEventArgs press = new KeyPressEventArgs(character);
            Raise(box, "OnKeyPress", press);
            return !press.Handled;
        }

        static void Raise(Control control, string method, EventArgs e)
        {
            typeof(Control).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(control, new object[] { e });
        }

        /// <summary>
        /// Runs an action that may open a modal window. A timer hands the first other open form
        /// to inspect, which must close it, and this returns that form's title, or null when
        /// none opened.
        /// </summary>
        public string WithModal(Action action, Action<Form> inspect)
        {
            string title = null;
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += delegate
            {
                Form modal = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != Form && f.Visible);
                if (modal == null)
                {
                    return;
                }
                timer.Stop();
                title = modal.Text;
                inspect(modal);
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Stop();
                timer.Dispose();
            }
            return title;
        }

        /// <summary>Runs an action and closes the message box that it shows; returns its title.</summary>
        public string MessageTitle(Action action)
        {
            return WithModal(action, box => box.Close());
        }

        public void Dispose()
        {
            Form.Dispose();
        }
    }
}
