using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Zalrotor.Scope;
using Zalrotor.Scope.UI.CommonControls;
using Zalrotor.Scope.UI.ControlWindows;
using Zalrotor.Scope.UI.Interface;
using Zalrotor.Scope.Applications.AILClassLibrary;
using Zalrotor.Scope.Applications.UI.CommonControls;


namespace Zalrotor.Scope.Applications.PWR.View
{
	/// <summary>
	/// Overlay control window of the application.
	/// </summary>
	public class DpopwrOCW : Zalrotor.Scope.UI.ControlWindows.OverlayControlWindowBase
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Static, so the owner found by the first instance is shared by every later overlay
		/// window.
		/// </summary>
		static System.Windows.Forms.IWin32Window ocwOwner;
		static bool isCWOwner;
	
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Text = "DpopwrOCW";
		}
		#endregion
		
		public DpopwrOCW()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
			// Must be set before UpdateCWOwner, which reads this interface's type.
			this.BeltaraScopeInterface = (IBeltaraScope)AILClass.Instance.getParentForm();
			UpdateCWOwner();
		}
		
		void UpdateCWOwner()
		{
			if(ocwOwner == null)
			{
				if (isCWOwner == false)
				{
					// Looked up by reflection on the runtime type, so a host form without an
					// OCWOwner property still works and falls back to the parent form.
					var prop = this.BeltaraScopeInterface.GetType().GetProperty("OCWOwner");
					if (prop != null)
					{
						ocwOwner = (System.Windows.Forms.IWin32Window)prop.GetValue(this.BeltaraScopeInterface, null);
					}
					else 
					{
						// Latches the "no property" result so later instances skip the reflection
						// lookup. If the property exists but returns null, ocwOwner stays null and
						// the lookup runs again on the next construction.
						isCWOwner = true;
					}
				}
			}				  
		}
		
		/// <summary>
		/// Fallback when no OCWOwner is available: the dialog is owned by the application's parent
		/// form.
		/// </summary>
		DialogResult ShowOverCW()
		{
			this.Owner = AILClass.Instance.getParentForm();
			return ((Form)this).ShowDialog();
		}
		
		/// <summary>
		/// Overriding method for showing a control window.
		/// </summary>
		public new System.Windows.Forms.DialogResult ShowDialog()
		{
			DialogResult result = DialogResult.Cancel;
			
			if (ocwOwner != null)
			{
				result = base.ShowDialog(ocwOwner);
			}
			
			else
				result = ShowOverCW();
			
			return result;	
		}
		
		/// <summary>
		/// Overriding method for showing a non-modal control window.
		/// </summary>
		public new void Show()
		{
			// A visible window is left as it is; Show(owner) refuses one.
			if (base.Visible)
			{
				return;
			}
			if (ocwOwner != null)
			{
				this.Owner = (Form)BeltaraScopeInterface;
				base.Show(ocwOwner);
			}
			else
			{
				this.Owner = (Form)BeltaraScopeInterface;
				base.Show(Owner);
			}
		}
		
		/// <summary>
		/// Sets visibility.
		/// </summary>
		public new bool Visible
		{
			get
			{
				return base.Visible;
			}
			set
			{
				// Showing goes through Show(owner) so the window gets the same owner as Show()
				// before base.Visible is set; a visible window is not shown again, as Show(owner)
				// refuses one.
				if (value && !base.Visible)
				{
					if (ocwOwner != null)
					{
						this.Owner = (Form)BeltaraScopeInterface;
						base.Show(ocwOwner);	
					}
					else
					{
	                  	this.Owner = (Form)BeltaraScopeInterface;
						base.Show(Owner);
				}					
					
				}
				base.Visible = value;
			}
		}
	}
}
