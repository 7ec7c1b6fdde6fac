namespace CYNETIX {
    using System.Collections;
    using System.Windows.Forms;
    using System.Windows.Forms.Design;

    /// <summary>
    /// Designer that trims the properties the design-time property grid shows for the control it is
    /// attached to.
    /// </summary>
    public class TclControlBoolDesigner : ControlDesigner {
        
        public TclControlBoolDesigner() {
        }
        
        /// <summary>
        /// Runs after the property list is built, so each name removed here disappears from the
        /// property grid; removing a name the control lacks does nothing.
        /// </summary>
        protected override void PostFilterProperties(IDictionary pProperties) {
            pProperties.Remove("AllowDrop");
            pProperties.Remove("BackgroundImage");
            pProperties.Remove("ContextMenu");
            pProperties.Remove("FlatStyle");
            pProperties.Remove("ForeColor");
            pProperties.Remove("ImageIndex");
            pProperties.Remove("ImageList");
            pProperties.Remove("RightToLeft");
            pProperties.Remove("TabStop");
            pProperties.Remove("CausesValidation");
            pProperties.Remove("ImeMode");
        }
    }
}
