/*
 * Base dei gestori degli alberi dei documenti: aggiunge un nodo per oggetto (l'oggetto nel Tag),
 * lo fa descrivere da SetNode e ritrova un nodo dal suo oggetto. Il nome del nodo va nella prima
 * colonna dell'albero.
 */
using System;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;

namespace Applicazione.Biz
{
    internal abstract class iTreeListControllerV2
    {
        protected readonly TreeList treeList;
        protected readonly object NomeNodo;
        protected readonly object MantieniCrypted = "MantieniCrypted";

        protected iTreeListControllerV2(TreeList treeList)
        {
            this.treeList = treeList;
            NomeNodo = treeList.Columns.Count > 0 ? treeList.Columns[0] : "NomeNodo";
        }

        /// <summary>
        /// Scrive nome, icone e flag del nodo secondo l'oggetto nel suo Tag.
        /// </summary>
        public abstract void SetNode(TreeListNode node);

        public TreeListNode AddNode(object tag, string testo)
        {
            return AddNode(null, tag, testo);
        }

        public TreeListNode AddNode(TreeListNode parent, object tag, string testo)
        {
            TreeListNode node = treeList.AppendNode(new object[] { testo }, parent, tag);
            SetNode(node);
            return node;
        }

        /// <summary>
        /// Il primo nodo, in profondità, il cui Tag è proprio l'oggetto dato; null se non c'è.
        /// </summary>
        public TreeListNode SearchInTreeByTag(TreeListNodes nodes, object tag)
        {
            foreach (TreeListNode node in nodes)
            {
                if (ReferenceEquals(node.Tag, tag))
                    return node;
                TreeListNode trovato = SearchInTreeByTag(node.Nodes, tag);
                if (trovato != null)
                    return trovato;
            }
            return null;
        }

        protected TreeListNode GetTreeListNode(object tag)
        {
            return SearchInTreeByTag(treeList.Nodes, tag);
        }

        /// <summary>
        /// Lo stesso cercato in tutto l'albero gestito.
        /// </summary>
        public TreeListNode SearchInTreeByTag(object tag)
        {
            return GetTreeListNode(tag);
        }
    }

    /// <summary>
    /// Oggetto il cui nome può cambiare: l'albero rinomina il suo nodo.
    /// </summary>
    public interface iName
    {
        event EventHandler<EventArgs> NameChanged;
    }
}
