// Stands in for VectorDraw (VectorDraw.Professional.vdCollections): the lists of the document's
// objects, keeping what the code adds.
using System;
using System.Collections;
using System.Collections.Generic;
using VectorDraw.Geometry;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdPrimaries;

namespace VectorDraw.Professional.vdCollections
{
    public class vdCollection<T> : List<T>
    {
        public vdDocument Document { get; private set; }

        public bool SetUnRegisterDocument(vdDocument document)
        {
            Document = document;
            return true;
        }

        public bool AddItem(T item) { Add(item); return true; }

        public bool RemoveItem(T item) { return Remove(item); }

        public void RemoveAll() { Clear(); }
    }

    public class vdEntities : vdCollection<vdFigure>
    {
        /// <summary>Adds the figure; a figure bound to no document joins the list's document.</summary>
        public new bool AddItem(vdFigure figure)
        {
            if (figure != null && figure.Document == null && Document != null) figure.SetUnRegisterDocument(Document);
            Add(figure);
            return true;
        }

        public Box GetBoundingBox() { return GetBoundingBox(true, false); }

        /// <summary>
        /// The useLineWeight argument is ignored here. In VectorDraw a true value lets the figures'
        /// line weights widen the box.
        /// </summary>
        public Box GetBoundingBox(bool useLineWeight, bool ignoreHidden)
        {
            Box box = new Box();
            foreach (vdFigure figure in this)
            {
                if (figure.Deleted || ignoreHidden && !figure.visibility) continue;
                box.AddBox(figure.BoundingBox);
            }
            return box;
        }

        /// <summary>Moves the figure to the front (true: drawn first, under the others) or to the back.</summary>
        public bool ChangeOrder(vdFigure figure, bool toFront)
        {
            if (!Remove(figure)) return false;
            if (toFront) Insert(0, figure); else Add(figure);
            return true;
        }

        public void InsertAt(int index, vdFigure figure) { Insert(index, figure); }
    }

    public class vdAttribs : vdCollection<vdAttrib>
    {
        public vdAttrib FindTagName(string tag) { return Find(a => string.Equals(a.TagString, tag, StringComparison.OrdinalIgnoreCase)); }
    }

    public class vdBlocks : vdCollection<vdBlock>
    {
        public vdBlock FindName(string name) { return Find(b => string.Equals(b.Name, name, StringComparison.OrdinalIgnoreCase)); }

        /// <summary>Removes the blocks that no insert of the document uses; returns how many went.</summary>
        public int Purge()
        {
            HashSet<vdBlock> used = new HashSet<vdBlock>();
            Action<IEnumerable<vdFigure>> mark = null;
            mark = figures =>
            {
                foreach (vdFigure f in figures)
                {
                    if (f is vdInsert insert && insert.Block != null && used.Add(insert.Block)) mark(insert.Block.Entities);
                }
            };
            if (Document != null) mark(Document.ActiveLayOut.Entities);
            return Document == null ? 0 : RemoveAll(b => !used.Contains(b));
        }
    }

    public class vdLayers : vdCollection<vdLayer>
    {
        public vdLayer FindName(string name) { return Find(l => string.Equals(l.Name, name, StringComparison.OrdinalIgnoreCase)); }

        public vdLayer Add(string name)
        {
            vdLayer layer = new vdLayer { Name = name };
            layer.SetUnRegisterDocument(Document);
            Add(layer);
            return layer;
        }
    }

    public class vdLineTypes : vdCollection<vdLineType>
    {
        /// <summary>The line type of that name, made on first use.</summary>
        public vdLineType this[string name]
        {
            get
            {
                vdLineType type = Find(t => string.Equals(t.Name, name, StringComparison.OrdinalIgnoreCase));
                if (type == null)
                {
                    type = new vdLineType { Name = name };
                    Add(type);
                }
                return type;
            }
        }
    }

    public class vdImages : vdCollection<vdImageDef>
    {
        /// <summary>Records the picture's definition, once.</summary>
        public void Add(vdImage image)
        {
            if (image?.ImageDefinition != null && !Contains(image.ImageDefinition)) Add(image.ImageDefinition);
        }
    }

    public class vdXProperties : vdCollection<vdXProperty>
    {
        public vdXProperty FindName(string name) { return Find(p => p.Name == name); }

        /// <summary>The value of the property of that name; setting adds the property when missing.</summary>
        public object this[string name]
        {
            get { return FindName(name)?.PropValue; }
            set { Add(name).PropValue = value; }
        }

        /// <summary>The property of that name, added when missing.</summary>
        public vdXProperty Add(string name)
        {
            vdXProperty property = FindName(name);
            if (property == null)
            {
                property = new vdXProperty { Name = name };
                Add(property);
            }
            return property;
        }
    }

    /// <summary>A named group of figures that the commands act on.</summary>
    public class vdSelection : vdPrimary, IEnumerable<vdFigure>
    {
        private readonly List<vdFigure> items = new List<vdFigure>();

        public int Count { get { return items.Count; } }
        public vdFigure this[int index] { get { return items[index]; } }

        public void Add(object figure)
        {
            if (figure is vdFigure f && !items.Contains(f)) items.Add(f);
        }

        public bool RemoveItem(object figure) { return items.Remove(figure as vdFigure); }

        public void RemoveAll() { items.Clear(); }

        public Box GetBoundingBox()
        {
            Box box = new Box();
            foreach (vdFigure figure in items) box.AddBox(figure.BoundingBox);
            return box;
        }

        public IEnumerator<vdFigure> GetEnumerator() { return items.GetEnumerator(); }

        IEnumerator IEnumerable.GetEnumerator() { return items.GetEnumerator(); }
    }

    public class vdSelections : vdCollection<vdSelection>
    {
    }
}
