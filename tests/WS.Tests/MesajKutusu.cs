using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace WS.Tests
{
    /// <summary>
    /// Runs a piece of the program that may show MessageBox.Show (modal, it would block the test)
    /// and answers every box it shows: a watcher thread finds the box among the open forms, notes
    /// its text and closes it (answering cevap: OK, or Yes for a step's Yes/No question). Returns the texts in the order
    /// shown. Given a list for them, the other modal windows it shows are closed too and their type names noted there.
    /// </summary>
    internal static class MesajKutusu
    {
        public static List<string> Kapatarak(Action islem, List<string> pencereler = null, DialogResult cevap = DialogResult.OK)
        {
            List<string> mesajlar = new List<string>();
            bool bitti = false;
            Thread izleyici = new Thread(() =>
            {
                HashSet<Form> kapatilan = new HashSet<Form>();
                while (!Volatile.Read(ref bitti))
                {
                    Form[] acik;
                    try { acik = Application.OpenForms.Cast<Form>().ToArray(); }
                    catch (InvalidOperationException) { acik = new Form[0]; }
                    foreach (Form f in acik)
                    {
                        bool kutu = f.GetType().Name == "MessageBoxForm";
                        if (!(kutu || (pencereler != null && f.Modal)) || kapatilan.Contains(f) || !f.IsHandleCreated) continue;
                        kapatilan.Add(f);
                        if (kutu) lock (mesajlar) mesajlar.Add(Metin(f));
                        else lock (pencereler) pencereler.Add(f.GetType().Name);
                        f.BeginInvoke((MethodInvoker)delegate { f.DialogResult = cevap; f.Close(); });
                    }
                    Thread.Sleep(50);
                }
            });
            izleyici.IsBackground = true;
            izleyici.Start();
            try
            {
                islem();
            }
            finally
            {
                Volatile.Write(ref bitti, true);
                izleyici.Join();
            }
            return mesajlar;
        }

        /// <summary>The box's message (Mono keeps it in a private field of its MessageBoxForm).</summary>
        static string Metin(Form kutu)
        {
            FieldInfo alan = kutu.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
            return alan != null ? Convert.ToString(alan.GetValue(kutu)) : kutu.Text;
        }
    }
}
