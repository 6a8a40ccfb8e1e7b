/*
 * Pairs one catalog item with a quantity to form a single accessory entry, and exposes the item's
 * code as Codice.
 */
using System;

namespace Installation {

    /// <summary>
    /// Object for an accessory
    /// </summary>
	public class AccessoryLine {

        private CatalogItem2 dataElement;
        public CatalogItem2 DataElement {
            get { return this.dataElement; }
            set { this.dataElement = value; }
        }

        private int quantita;
        public int Quantita {
            get { return this.quantita; }
            set { this.quantita = value; }
        }

        public int Amount;
        public string Codice {
            get {
                // Throws NullReferenceException while DataElement is unset.
                return this.DataElement.Codice;
            }
        }
    }

}
