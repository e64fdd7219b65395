using System;
using System.Windows.Forms;

namespace ProgramSerwis
{
    /// <summary>
    /// Wait is shown with Show(owner) while a thread works; Error with ShowDialog(owner) until the
    /// user closes it.
    /// </summary>
    public enum WaitWindowType { Wait, Error }

    public partial class FormWait : Form
    {
        public FormWait(string tekst)
        {
            InitializeComponent();
            this.lbTekst.Text = tekst;
        }
    }
}
