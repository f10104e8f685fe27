using System.Collections.Specialized;
using System.Configuration;

/// <summary>
/// Support shared by the converted code.
/// </summary>
public class SupportClass
{
    private static NameValueCollection properties;

    /// <summary>
    /// The program's properties: read once from the appSettings of the application configuration,
    /// and open to changes at run time. Get(name) gives null for an absent property.
    /// </summary>
    public static NameValueCollection GetProperties()
    {
        if (properties == null)
        {
            properties = new NameValueCollection(ConfigurationManager.AppSettings);
        }
        return properties;
    }

    public delegate void PropertyChangeEventHandler(object sender, PropertyChangingEventArgs e);

    /// <summary>A property's name with its old and new value.</summary>
    public class PropertyChangingEventArgs : System.EventArgs
    {
        private string propertyName;
        private object oldValue;
        private object newValue;

        public PropertyChangingEventArgs(string propertyName, object oldValue, object newValue)
        {
            this.propertyName = propertyName;
            this.oldValue = oldValue;
            this.newValue = newValue;
        }

        public virtual string PropertyName
        {
            get { return propertyName; }
        }

        public virtual object OldValue
        {
            get { return oldValue; }
        }

        public virtual object NewValue
        {
            get { return newValue; }
        }
    }
}
