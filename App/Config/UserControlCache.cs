/*
 * Keeps one user control per type name. It creates the control by reflection on the first request
 * and hands back the same instance afterwards.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using DevExpress.XtraEditors;
using System.Collections;

namespace App.Config {
    public sealed class UserControlCache {
        private Hashtable controls = new Hashtable(DefaultValues.ReadInt32(7752));

        // Constructors
        public UserControlCache() {
        }

        // Methods
        public XtraUserControl GetOrCreateControl(string typeName) {
            // typeName must not be null, because the Hashtable lookup throws for a null key before
            // the try.
            XtraUserControl userControl = (XtraUserControl) this.controls[typeName];
            if (userControl == null) {
                try {
                    // Any failure here is caught and nothing is cached, so a later call retries.
                    // This covers an unresolved type, a missing parameterless constructor, or a
                    // type that is not an XtraUserControl.
                    userControl = (XtraUserControl) Activator.CreateInstance(Type.GetType(typeName, DefaultValues.ReadInt32(7728) != 0));
                    userControl.AutoScroll = DefaultValues.ReadInt32(7732) != 0;
                    userControl.Dock = (DockStyle) DefaultValues.ReadInt32(7736);
                    userControl.Location = new Point(DefaultValues.ReadInt32(7740), DefaultValues.ReadInt32(7744));
                    userControl.Name = userControl.GetType().Name;
                    userControl.Visible = DefaultValues.ReadInt32(7748) != 0;
                    this.controls.Add(typeName, userControl);
                } catch {
                    userControl = null;
                }
            }
            return userControl;
        }

        /// <summary>
        /// The same as GetOrCreateControl, under the name CtrlDati calls it by.
        /// </summary>
        public XtraUserControl CreateInstanceByClassName(string typeName) {
            return GetOrCreateControl(typeName);
        }

        public XtraUserControl GetCachedControl(string typeName) {
            // Never creates a control: it returns null for a type that was never requested or
            // failed to build.
            return (XtraUserControl) this.controls[typeName];
        }
    }
}
