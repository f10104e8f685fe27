using System;

namespace Zalrotor.Scope.Applications.PWR.meas
{
	
    // ------------------------------------------------------------------------
    /// <summary> This is the superclass for a collection of classes that are used
    /// by Zalrotor.Scope.Applications.PWR.meas.PowerQualityMeasurementManager to
    /// provide mechanisms for posting notifications to interested clients.
    /// 
    /// This class provides capabilities to Zalrotor.Scope.Applications.PWR.meas.PowerQualityMeasurementManager
    /// for:
    /// <list type="bullet">
    /// <item><description>Registering listeners</description></item>
    /// <item><description>Firing property change events to registered listeners</description></item>
    /// </list>
    /// 
    /// </summary>
    public class Notifier
    {
		/// <summary>
		/// Listeners run synchronously on the caller's thread, in subscription order; an exception
		/// from one stops the rest.
		/// </summary>
		[System.ComponentModel.Browsable(true)]
		public event SupportClass.PropertyChangeEventHandler PropertyChange;
		
		
        /// <summary>The error property </summary>
        public const System.String ERROR_PROPERTY = "error";

        /// <summary>
        /// Empty; the constructor calls it, so setup placed here runs on every construction.
        /// </summary>
        private void  InitBlock()
        {
        }
        
        // ------------------------------------------------------------------------
        /// <summary> Constructs a new instance.</summary>
        // ------------------------------------------------------------------------
        public Notifier()
        {
            InitBlock();
        }

        // ------------------------------------------------------------------------
        /// <summary> Fire a property change event to registered listeners.
        /// 
        /// </summary>
        /// <param name="propertyName">the name of the property being changed
        /// </param>
        /// <param name="old">the old value of the property
        /// </param>
        /// <param name="newValue">the new value of the property
        /// </param>
        // ------------------------------------------------------------------------
        public virtual void  firePropertyChange(System.String propertyName, System.Object old, System.Object newValue)
        {
            SupportClass.PropertyChangingEventArgs eventArgs = new SupportClass.PropertyChangingEventArgs(propertyName, old, newValue);
            // Copying the delegate into a local before testing would close a race with another
            // thread unsubscribing between the null test and the call. As written, a concurrent
            // removal of the last listener can make the call throw. With no listeners the call is
            // skipped, but the event arguments are still built.
            if (PropertyChange != null)
                PropertyChange(this, eventArgs);
        }
        
        // ------------------------------------------------------------------------
        /// <summary> Fire a measurement error event to registered listeners.
        /// 
        /// </summary>
        /// <param name="err">the reason for the error
        /// </param>
        // ------------------------------------------------------------------------
        public virtual void  notifyError(System.String err)
        {
            // The old value is always null, so listeners cannot tell a repeated error from a new
            // one by comparing values; every call is delivered, even when the same message is
            // reported twice.
            firePropertyChange(ERROR_PROPERTY, null, err);
        }

    }
}
