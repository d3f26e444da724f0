using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;

namespace MySqlToMsSql.Tests
{
    /// <summary>
    /// Answers the modal dialogs that come next, MessageBoxes or forms, with the given results in
    /// turn, and any after those with Cancel. Under Mono a MessageBox is a Form in
    /// Application.OpenForms, so a Windows Forms Timer started before the click finds it. Seen
    /// holds a MessageBox's text or a form's Name for each dialog, and each is written out too.
    /// </summary>
    class Dialogs : IDisposable
    {
        public readonly List<string> Seen = new List<string>();
        readonly Queue<DialogResult> answers;
        readonly HashSet<Form> answered = new HashSet<Form>();
        readonly Timer timer = new Timer();

        public Dialogs(params DialogResult[] results)
        {
            answers = new Queue<DialogResult>(results);
            timer.Interval = 100;
            timer.Tick += Answer;
            timer.Start();
        }

        void Answer(object sender, EventArgs e)
        {
            foreach (Form form in Application.OpenForms)
            {
                if (form.Modal && form.Visible && answered.Add(form))
                {
                    FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    Seen.Add(text != null ? (string)text.GetValue(form) : form.Name);
                    Console.WriteLine(Seen[Seen.Count - 1]);
                    form.DialogResult = answers.Count > 0 ? answers.Dequeue() : DialogResult.Cancel;
                    return;
                }
            }
        }

        public void Dispose()
        {
            timer.Dispose();
        }
    }
}
