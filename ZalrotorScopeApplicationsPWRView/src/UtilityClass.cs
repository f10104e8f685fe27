using System.Reflection;
using System.Windows.Forms;
using Zalrotor.Scope.Applications.AILClassLibrary;
using Zalrotor.Scope.UI.Interface;

namespace Zalrotor.Scope.Applications.PWR.View
{
    // Class containing helper methods used by controls
    internal sealed class UtilityClass
    {
        
        /// <summary>
        /// WindowScope requires that we set the DialogOwner of native DialogBoxes
        /// to the main MDI parent form.  This method requires that you pass in the
        /// native control that will be displayed as a dialog box, and we will get the
        /// main form, and call the SetDialogOwner method in AILClass.
        /// </summary>
        // Method that sets the DialogOwner property of the given control; necessary for Window scope
        public static void SetDialogOwner (Control aControl)
        {
            // Get the WindowScope parent form from AILClass
            IBeltaraScope ts = (IBeltaraScope)AILClass.Instance.getParentForm();

            // If getParentForm returns a valid form that has an OCWOwner property, do stuff...
            PropertyInfo property = ts.GetType().GetProperty("OCWOwner");
            // Stays null unless the scope form exposes an OCWOwner property; when that property is
            // missing, the method returns without touching the control.
            IWin32Window OCWOwner = null;
            if (property != null)
            {
                // Get the OCWOwner
                OCWOwner = (IWin32Window)property.GetValue(ts, null);

                // Now set the DialogOwner with the OCW owner
                property = aControl.GetType().GetProperty("DialogOwner");
                // Reflection is used because only some dialog controls have a DialogOwner
                // property; controls without one are left unchanged rather than raising an
                // exception.
                if (property != null)
                {
                    // Passes the value read from OCWOwner as is, so a null owner is also written
                    // to the control.
                    property.SetValue(aControl, OCWOwner, null);
                }
            }
        }
    }
}
