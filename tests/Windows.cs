/*
 * Runs a window flow in a test, recording the type name of the last visible window in the
 * open-forms list at every 300 ms tick. Tests run one at a time because they share the static
 * settings instance and the open-forms list.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace VirtualDisc.Tests
{
    static class Windows
    {
        // Runs start; each tick, the top visible window is recorded, then handed to the next step or closed.
        public static List<string> Run(Action start, params Action<Form>[] steps)
        {
            List<string> shown = new List<string>();
            using (Timer timer = new Timer())
            {
                timer.Interval = 300;
                timer.Tick += delegate
                {
                    Form top = null;
                    foreach (Form form in Application.OpenForms)
                    {
                        if (form.Visible)
                        {
                            top = form;
                        }
                    }
                    if (top != null)
                    {
                        // The n-th recorded window gets the n-th step. Once the steps run out,
                        // each window found is closed, which lets the started loop end.
                        Action<Form> next = shown.Count < steps.Length ? steps[shown.Count] : f => f.Close();
                        shown.Add(top.GetType().Name);
                        top.BeginInvoke(next, top);
                    }
                };
                timer.Start();
                start();
            }
            return shown;
        }
    }
}
