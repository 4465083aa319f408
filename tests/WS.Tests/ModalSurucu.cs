/*
 * Drives modal windows for a test through a WinForms timer that ticks every 50 ms, including while
 * a dialog's own message loop runs. Each tick first closes any message box not yet handled,
 * records its text in Mesajlar and answers it with Cevap. If no box is open, it hands the oldest
 * step queued by Adim to a visible open form of that step's type. Steps run only in the order they
 * were queued. A step's exception, or the deadline passing, is kept in Hata, and from then on each
 * tick closes the visible WS forms so their modal loops end.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace WS.Tests
{
    /// <summary>Steps to take in modal windows, each when a window of its type is shown and no message box is open.</summary>
    internal sealed class ModalSurucu : IDisposable
    {
        readonly Timer zamanlayici = new Timer { Interval = 50 };
        readonly Queue<KeyValuePair<Type, Action<Form>>> adimlar = new Queue<KeyValuePair<Type, Action<Form>>>();
        /// <summary>
        /// The 60-second deadline is counted from construction, not from the first step.
        /// </summary>
        readonly DateTime sonZaman = DateTime.Now.AddSeconds(60);
        public readonly List<string> Mesajlar = new List<string>();
        public Exception Hata;
        /// <summary>The answer given to the message boxes (OK unless a step asks for Yes).</summary>
        public DialogResult Cevap = DialogResult.OK;

        public ModalSurucu()
        {
            zamanlayici.Tick += Tik;
            zamanlayici.Start();
        }

        public void Adim<T>(Action<T> islem) where T : Form
        {
            adimlar.Enqueue(new KeyValuePair<Type, Action<Form>>(typeof(T), f => islem((T)f)));
        }

        public int KalanAdim { get { return adimlar.Count; } }

        void Tik(object s, EventArgs e)
        {
            Form[] acik = Application.OpenForms.Cast<Form>().Where(f => !f.IsDisposed && f.IsHandleCreated).ToArray();
            Form[] kutular = acik.Where(f => f.GetType().Name == "MessageBoxForm").ToArray();
            // The Tag marks a box already answered, so a box that is still closing is not recorded
            // twice.
            foreach (Form kutu in kutular.Where(f => f.Tag as string != "kapatildi"))
            {
                kutu.Tag = "kapatildi";
                FieldInfo alan = kutu.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                Mesajlar.Add(alan != null ? Convert.ToString(alan.GetValue(kutu)) : kutu.Text);
                kutu.DialogResult = Cevap;
                kutu.Close();
            }
            if (Hata != null || DateTime.Now > sonZaman)
            {
                if (Hata == null) Hata = new TimeoutException("steps left: " + adimlar.Count + ", messages: " + string.Join(" | ", Mesajlar));
                foreach (Form f in acik.Where(f => f.GetType().Namespace == "WS" && f.Visible)) f.Close();
                return;
            }
            // A step waits while any box is open, even one closed in this same tick.
            if (kutular.Length > 0 || adimlar.Count == 0) return;
            KeyValuePair<Type, Action<Form>> adim = adimlar.Peek();
            Form pencere = acik.LastOrDefault(f => adim.Key.IsInstanceOfType(f) && f.Visible);
            if (pencere == null) return;
            // The step is dequeued before it runs, so a step that fails is never retried.
            adimlar.Dequeue();
            // BeginInvoke runs the step after this tick returns.
            pencere.BeginInvoke((MethodInvoker)delegate
            {
                try { adim.Value(pencere); }
                catch (Exception hata) { Hata = hata; }
            });
        }

        public void Dispose()
        {
            zamanlayici.Stop();
            zamanlayici.Dispose();
        }
    }
}
