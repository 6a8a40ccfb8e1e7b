// Stands in for DevExpress (DevExpress.XtraVerticalGrid.PropertyGridControl): a vertical grid whose editor rows
// read and write the properties of SelectedObject named by their FieldName (a dotted path reaches nested
// objects). With no rows of its own it makes one editor row per browsable property.
using System.ComponentModel;
using DevExpress.XtraVerticalGrid.Rows;

namespace DevExpress.XtraVerticalGrid
{
    public class PropertyGridControl : VGridControlBase
    {
        object selectedObject;
        bool autoRows;

        public object SelectedObject
        {
            get => selectedObject;
            set
            {
                CloseEditor();
                selectedObject = value;
                if ((autoRows || Rows.Count == 0) && !IsInitializing) RetrieveFields();
                LayoutChanged();
            }
        }

        public object[] SelectedObjects
        {
            get => selectedObject == null ? new object[0] : new[] { selectedObject };
            set => SelectedObject = value != null && value.Length > 0 ? value[0] : null;
        }

        public void RetrieveFields()
        {
            if (Rows.Count > 0 && !autoRows) return;
            Rows.Clear();
            autoRows = selectedObject != null;
            if (selectedObject == null) return;
            foreach (PropertyDescriptor p in TypeDescriptor.GetProperties(selectedObject))
            {
                if (!p.IsBrowsable) continue;
                var r = new EditorRow(p.Name);
                r.Properties.Caption = p.DisplayName;
                r.Properties.ReadOnly = p.IsReadOnly;
                Rows.Add(r);
            }
        }

        // Resolves a dotted field path to the object that holds the last property, and that property.
        bool Resolve(BaseRow row, out object owner, out PropertyDescriptor prop)
        {
            owner = selectedObject; prop = null;
            string path = row.Properties.FieldName;
            if (owner == null || string.IsNullOrEmpty(path)) return false;
            string[] parts = path.Split('.');
            for (int i = 0; i < parts.Length; i++)
            {
                prop = TypeDescriptor.GetProperties(owner).Find(parts[i], false);
                if (prop == null) return false;
                if (i == parts.Length - 1) return true;
                owner = prop.GetValue(owner);
                if (owner == null) return false;
            }
            return false;
        }

        internal override bool IsBound(BaseRow row) => Resolve(row, out _, out _);
        internal override object GetRowValue(BaseRow row) => Resolve(row, out var o, out var p) ? p.GetValue(o) : null;
        internal override void SetRowValue(BaseRow row, object value)
        {
            if (!Resolve(row, out var o, out var p) || p.IsReadOnly) return;
            p.SetValue(o, XtraGrid.Views.Base.ColumnView.ConvertTo(value, p.PropertyType));
        }
    }
}
