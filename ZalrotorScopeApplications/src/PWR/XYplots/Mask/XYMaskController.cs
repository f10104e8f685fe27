/*
 * Creates one XYMaskModel when the controller is built and exposes it through a read-only
 * property, while its members stay virtual so a subclass can override them.
 */
using System;

namespace Zalrotor.Scope.Applications.PWR.XYplots.Mask
{
    public class XYMaskController
    {

        ////////////////// Variables ////////////////////

        private XYMaskModel xyMaskModel;
        /// <summary>
        /// The field behind this getter is assigned only in initialize, so the same model instance
        /// is returned throughout the controller's lifetime.
        /// </summary>
        public virtual XYMaskModel XyMaskModel
        {
            get { return xyMaskModel; }
        }

        ////////////////////////// Set only functions  //////////////

        public virtual string XLabel
        {
            set
            {

            }
        }
        public virtual string YLabel
        {
            set
            {

            }
        }


        ////////////////////////// Constructor //////////////
        public XYMaskController()
        {
           
            // The model is created here during construction, so the backing field is non-null
            // before any caller reads XyMaskModel.
            this.initialize();

        }

        private void initialize()
        {
            xyMaskModel = new XYMaskModel();
        }

        [STAThread()]
        public static void Main(string[] args)
        {
            XYMaskModel maskApp = new XYMaskModel();
        }

        public virtual void showMaskEditor()
        {
        }
        public virtual void hideMaskEditor()
        {
        }
    }
}
