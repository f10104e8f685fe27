// Stand-in for the oscilloscope host's application interface layer (Zalrotor.Scope.Applications.AILClassLibrary),
// which can't be had: it gives the applications the scope's main form, made on first use.
using System.Windows.Forms;
using Zalrotor.Scope.UI.Interface;

namespace Zalrotor.Scope.Applications.AILClassLibrary
{
    public class AILClass
    {
        private static readonly AILClass instance = new AILClass();
        private Form parentForm;

        public static AILClass Instance
        {
            get { return instance; }
        }

        public Form getParentForm()
        {
            if (parentForm == null)
            {
                parentForm = new ScopeMainForm();
            }
            return parentForm;
        }

        /// <summary>The scope's main form; it owns the overlay control windows.</summary>
        private class ScopeMainForm : Form, IBeltaraScope
        {
            public IWin32Window OCWOwner
            {
                get { return this; }
            }
        }
    }
}
