/*
 * Extends a plant accessory list with three extra lists of Node references: DivisoriSAT1,
 * DivisoriSAT2 and DivisoriTV. Each list is stored in XML as one delimited string of node ids
 * under its own key. SaveToXml joins the ids and LoadFromXml splits that text and looks up each id
 * in the supplied node list, so those nodes must be available at load time for the references to
 * come back. ListaAccessoriQuantita adds each listed node's data element to the base quantities,
 * and BuildAccessoryRecords gives every base record one shared category.
 */
using System;
using System.Collections.Generic;
using System.Xml;

namespace Installation
{
    public class DivisorConfiguration : PlantAccessoryList
    {
        /// <summary>
        /// The setters store whatever list they are given, so the property may hold a list the
        /// caller owns. A null value must not be assigned, because the other members call methods
        /// on these lists.
        /// </summary>
        private List<Node> sat1Divisors = new List<Node>();

        private List<Node> sat2Divisors = new List<Node>();

        private List<Node> tvDivisors = new List<Node>();

        public DivisorConfiguration(Plant plant)
            : base(plant)
        {
        }

        public List<Node> DivisoriSAT1
        {
            get
            {
                return sat1Divisors;
            }
            set
            {
                sat1Divisors = value;
            }
        }

        public List<Node> DivisoriSAT2
        {
            get
            {
                return sat2Divisors;
            }
            set
            {
                sat2Divisors = value;
            }
        }

        public List<Node> DivisoriTV
        {
            get
            {
                return tvDivisors;
            }
            set
            {
                tvDivisors = value;
            }
        }

        /// <summary>
        /// Clears the base state first and then empties the three lists in place. Any list a caller
        /// handed in through a setter is emptied too.
        /// </summary>
        public override void ClearAccessories()
        {
            base.ClearAccessories();
            DivisoriSAT1.Clear();
            DivisoriSAT2.Clear();
            DivisoriTV.Clear();
        }

        public override List<AccessoryLine> ListaAccessoriQuantita
        {
            get
            {
                // Starts from the base list and makes one IncrementAccessory call for each node,
                // with a per-list value read from embedded data as the third argument. A node that
                // appears twice, or in two lists, gives two calls.
                var accessories = base.ListaAccessoriQuantita;
                DivisoriSAT1.ForEach(delegate (Node node)
                {
                    IncrementAccessory(accessories, node.DataElement, EmbeddedData2.ReadInt32(199831));
                });
                DivisoriSAT2.ForEach(delegate (Node node)
                {
                    IncrementAccessory(accessories, node.DataElement, EmbeddedData2.ReadInt32(199835));
                });
                DivisoriTV.ForEach(delegate (Node node)
                {
                    IncrementAccessory(accessories, node.DataElement, EmbeddedData2.ReadInt32(199839));
                });
                return accessories;
            }
        }

        public override void LoadFromXml(XmlNode xmlNode, QuoteDocument document, List<Node> nodes)
        {
            // The base loads first. Each list is then cleared before it is read, so a load
            // replaces its contents and never appends to them.
            base.LoadFromXml(xmlNode, document, nodes);
            DivisoriSAT1.Clear();
            // Reads the id text stored under this list's key, builds the separator array from
            // embedded data and splits the text into candidate ids.
            string sat1Text = XmlHelper.ReadText(xmlNode, ResourceDataReader.ReadPackedString(141559));
            char[] sat1Separators = new char[EmbeddedData2.ReadInt32(114079)];
            sat1Separators[EmbeddedData2.ReadInt32(114083)] = (char)EmbeddedData2.ReadInt32(114087);
            string[] ids = sat1Text.Split(sat1Separators);
            for (int i = EmbeddedData2.ReadInt32(114091); i < ids.Length; i += EmbeddedData2.ReadInt32(114095))
            {
                string targetId = ids[i];
                // Each piece is trimmed before it is compared with Node.Id, so spaces around
                // separators do no harm. Find returns the first match, so if two nodes share an
                // id, the first one wins. Pieces with no matching node, such as the empty piece
                // from an empty field, are skipped without error.
                Node found = nodes.Find(delegate (Node node)
                {
                    return node.Id == targetId.Trim();
                });
                if (found != null)
                {
                    DivisoriSAT1.Add(found);
                }
            }
            DivisoriSAT2.Clear();
            // Same steps as the first list, using the second list's key.
            string sat2Text = XmlHelper.ReadText(xmlNode, ResourceDataReader.ReadPackedString(141596));
            char[] sat2Separators = new char[EmbeddedData2.ReadInt32(114099)];
            sat2Separators[EmbeddedData2.ReadInt32(114103)] = (char)EmbeddedData2.ReadInt32(114107);
            ids = sat2Text.Split(sat2Separators);
            for (int i = EmbeddedData2.ReadInt32(114111); i < ids.Length; i += EmbeddedData2.ReadInt32(114115))
            {
                string targetId = ids[i];
                Node found = nodes.Find(delegate (Node node)
                {
                    return node.Id == targetId.Trim();
                });
                if (found != null)
                {
                    DivisoriSAT2.Add(found);
                }
            }
            DivisoriTV.Clear();
            // Same steps again, using the third list's key.
            string tvText = XmlHelper.ReadText(xmlNode, ResourceDataReader.ReadPackedString(141633));
            char[] tvSeparators = new char[EmbeddedData2.ReadInt32(114119)];
            tvSeparators[EmbeddedData2.ReadInt32(114123)] = (char)EmbeddedData2.ReadInt32(114127);
            ids = tvText.Split(tvSeparators);
            for (int i = EmbeddedData2.ReadInt32(114131); i < ids.Length; i += EmbeddedData2.ReadInt32(114135))
            {
                string targetId = ids[i];
                Node found = nodes.Find(delegate (Node node)
                {
                    return node.Id == targetId.Trim();
                });
                if (found != null)
                {
                    DivisoriTV.Add(found);
                }
            }
        }

        public override void SaveToXml(XmlNode xmlNode, List<Node> nodes)
        {
            // The base saves first. For each list, the id at index 0 is written on its own and
            // each later id is appended after a separator string read from packed resources. For
            // example, ids A, B and C with separator s give "AsBsC". An empty list writes an empty
            // value.
            base.SaveToXml(xmlNode, nodes);
            string sat1Ids = string.Empty;
            for (int i = EmbeddedData2.ReadInt32(114139); i < DivisoriSAT1.Count; i += EmbeddedData2.ReadInt32(114143))
            {
                if (i == 0)
                {
                    sat1Ids = DivisoriSAT1[i].Id;
                }
                else
                {
                    sat1Ids = sat1Ids + ResourceDataReader.ReadPackedString(43185) + DivisoriSAT1[i].Id;
                }
            }
            // Uses the same packed key that LoadFromXml reads, which is what lets a saved list be
            // loaded back.
            XmlHelper.SetXmlValue(xmlNode, ResourceDataReader.ReadPackedString(141559), sat1Ids);
            string sat2Ids = string.Empty;
            for (int i = EmbeddedData2.ReadInt32(114147); i < DivisoriSAT2.Count; i += EmbeddedData2.ReadInt32(114151))
            {
                if (i == 0)
                {
                    sat2Ids = DivisoriSAT2[i].Id;
                }
                else
                {
                    sat2Ids = sat2Ids + ResourceDataReader.ReadPackedString(43185) + DivisoriSAT2[i].Id;
                }
            }
            XmlHelper.SetXmlValue(xmlNode, ResourceDataReader.ReadPackedString(141596), sat2Ids);
            string tvIds = string.Empty;
            for (int i = EmbeddedData2.ReadInt32(114155); i < DivisoriTV.Count; i += EmbeddedData2.ReadInt32(114159))
            {
                if (i == 0)
                {
                    tvIds = DivisoriTV[i].Id;
                }
                else
                {
                    tvIds = tvIds + ResourceDataReader.ReadPackedString(43185) + DivisoriTV[i].Id;
                }
            }
            XmlHelper.SetXmlValue(xmlNode, ResourceDataReader.ReadPackedString(141633), tvIds);
        }

        public override List<EstimateItem> BuildAccessoryRecords()
        {
            List<EstimateItem> records = base.BuildAccessoryRecords();
            foreach (var record in records)
            {
                // Changes each record returned by the base in place, giving all of them the same
                // category read from embedded data and overwriting whatever category the base had
                // set. An empty list is returned unchanged.
                record.Categoria = (EstimateItem.Categorie)EmbeddedData2.ReadInt32(114163);
            }

            return records;
        }
    }
}
