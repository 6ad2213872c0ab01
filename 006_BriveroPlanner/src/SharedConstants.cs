/*
 * Defines a change-kind enum with description texts and a delegate for price-reload notifications
 * that carries a string.
 */
using System.ComponentModel;
using System.Dynamic;

namespace Brivero.Planner
{
    public enum ModifyType
    {
        [Description("Added")]
        Added, 
        
        [Description("Deleted")]
        Deleted,

        /// <summary>
        /// PropertyChanged has the description Changed, so its text differs from the member name.
        /// </summary>
        [Description("Changed")]
        PropertyChanged
    }

    public delegate void PricesReloadedEventHandler(object sender, string pNotification);
}
