/*
 * Sets how tree-list nodes look, based on the object stored in each node's Tag, and keeps that
 * look current. DecorateNode chooses one branch by the tag's runtime type. That branch writes a
 * caption and a boolean into the node's cells and sets its normal and selected image indexes. Cell
 * ids, flags and image indexes come from EmbeddedData2, and captions come mostly from
 * EquipmentNameStrings. When the tag is a NotifyingTag, the decorator subscribes to TagChanged,
 * and OnTagChanged finds the node holding that tag and decorates it again. The class declares no
 * fields of its own; everything it touches comes from the node, its tag or the base class.
 */
using Installation;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Installation
{
    /// <summary>
    /// Node builder whose only added behaviour is the per-type decoration and the change
    /// subscription; node creation and lookup come from TreeListNodeBuilder.
    /// </summary>
    class TreeNodeDecorator : TreeListNodeBuilder
    {

        /// <summary>
        /// Hands the tree list to the base builder and adds no setup, so a decorator is bound to
        /// the one tree list it was built for.
        /// </summary>
        public TreeNodeDecorator(DevExpress.XtraTreeList.TreeList treeList)
            : base(treeList)
        {
        }


        /// <summary>
        /// Overrides the base class's decoration hook. It can run many times for the same node,
        /// both from the base class and from OnTagChanged, so every step must be repeatable: each
        /// branch overwrites the same cells and image indexes, and the subscription step removes
        /// before it adds. A null node throws when its Tag is read; a null tag matches no branch,
        /// and the as-cast leaves nothing to subscribe.
        /// </summary>
        public override void DecorateNode(DevExpress.XtraTreeList.Nodes.TreeListNode node)
        {
            // The tag is read once, and every test below checks that same object. The checks run
            // top to bottom and stop at the first match, so an object that passes several tests
            // only gets the first matching branch.
            object tag = node.Tag;
            NotifyingTag notifyingTag;
            // Each fixed-type branch follows the same four steps: set a caption cell, set a flag
            // cell, then set the normal and selected image indexes. A tag of a type not listed
            // leaves the node's existing values and images unchanged.
            if (tag is QuoteDocument)
            {
                    node.SetValue(EmbeddedData2.ReadInt32(116807), EquipmentNameStrings.DatiGenerali);
				    // The stored integer becomes a bool through "!= 0", so any non-zero value
				    // gives true and only zero gives false; for example, a stored 1 gives true.
				    node.SetValue(EmbeddedData2.ReadInt32(116811), EmbeddedData2.ReadInt32(116815) != 0);
                    // ImageIndex is used when the node is not selected and SelectImageIndex when
                    // it is. Both are set here so the node's icon does not switch back to an older
                    // one on selection.
                    node.ImageIndex = EmbeddedData2.ReadInt32(116819);
                    node.SelectImageIndex = EmbeddedData2.ReadInt32(116823);

            }
            else if (tag is LegalEntity)
            {
                    node.SetValue(EmbeddedData2.ReadInt32(116827), EquipmentNameStrings.Committente);
				    node.SetValue(EmbeddedData2.ReadInt32(116831), EmbeddedData2.ReadInt32(116835) != 0);
                    node.ImageIndex = EmbeddedData2.ReadInt32(116839);
                    node.SelectImageIndex = EmbeddedData2.ReadInt32(116843);

            }
            else if (tag is TechnicianProfile)
            {
                    node.SetValue(EmbeddedData2.ReadInt32(116847), EquipmentNameStrings.Tecnico);
				    node.SetValue(EmbeddedData2.ReadInt32(116851), EmbeddedData2.ReadInt32(116855) != 0);
                    node.ImageIndex = EmbeddedData2.ReadInt32(116859);
                    node.SelectImageIndex = EmbeddedData2.ReadInt32(116863);

            }
            else if (tag is InstallationData)
            {
                    node.SetValue(EmbeddedData2.ReadInt32(116867), EquipmentNameStrings.DatiImpianto);
				    node.SetValue(EmbeddedData2.ReadInt32(116871), EmbeddedData2.ReadInt32(116875) != 0);
                    node.ImageIndex = EmbeddedData2.ReadInt32(116879);
                    node.SelectImageIndex = EmbeddedData2.ReadInt32(116883);

            }
            else if (tag is Plant)
            {
                    node.SetValue(EmbeddedData2.ReadInt32(116887), EquipmentNameStrings.Schema);
				    node.SetValue(EmbeddedData2.ReadInt32(116891), EmbeddedData2.ReadInt32(116895) != 0);
                    node.ImageIndex = EmbeddedData2.ReadInt32(116899);
                    node.SelectImageIndex = EmbeddedData2.ReadInt32(116903);

            }
            else if (tag is InstallationModel)
            {
                    node.SetValue(EmbeddedData2.ReadInt32(116907), EquipmentNameStrings.Riepilogo);
				    node.SetValue(EmbeddedData2.ReadInt32(116911), EmbeddedData2.ReadInt32(116915) != 0);
                    node.ImageIndex = EmbeddedData2.ReadInt32(116919);
                    node.SelectImageIndex = EmbeddedData2.ReadInt32(116923);

            }
            else if (tag is TubeDataSet)
            {
                    node.SetValue(EmbeddedData2.ReadInt32(116927), EquipmentNameStrings.SostegnoPerAntenne);
				    node.SetValue(EmbeddedData2.ReadInt32(116931), EmbeddedData2.ReadInt32(116935) != 0);
                    node.ImageIndex = EmbeddedData2.ReadInt32(116939);
                    node.SelectImageIndex = EmbeddedData2.ReadInt32(116943);

            }
            else if (tag is EstimateDocument)
            {
                    node.SetValue(EmbeddedData2.ReadInt32(116947), EquipmentNameStrings.Preventivo);
				    node.SetValue(EmbeddedData2.ReadInt32(116951), EmbeddedData2.ReadInt32(116955) != 0);
                    node.ImageIndex = EmbeddedData2.ReadInt32(116959);
                    node.SelectImageIndex = EmbeddedData2.ReadInt32(116963);

            }
            else if (tag is AccessorySupport)
            {
                    node.SetValue(EmbeddedData2.ReadInt32(116967), EquipmentNameStrings.Computo);
				    node.SetValue(EmbeddedData2.ReadInt32(116971), EmbeddedData2.ReadInt32(116975) != 0);
                    node.ImageIndex = EmbeddedData2.ReadInt32(116979);
                    node.SelectImageIndex = EmbeddedData2.ReadInt32(116983);

            }
            else if (tag is PrintSet)
            {
                    node.SetValue(EmbeddedData2.ReadInt32(116987), EquipmentNameStrings.Documenti);
				    node.SetValue(EmbeddedData2.ReadInt32(116991), EmbeddedData2.ReadInt32(116995) != 0);
                    node.ImageIndex = EmbeddedData2.ReadInt32(116999);
                    node.SelectImageIndex = EmbeddedData2.ReadInt32(117003);

            }
            else if (tag is PrintJob)
            {
                // The preceding "is" test guarantees this cast is not null.
                PrintJob printJob = tag as PrintJob;
                // This is the only branch whose caption comes from the tag object itself. If
                // Descrizione changes and the PrintJob raises TagChanged, the new text appears in
                // the tree.
                node.SetValue(EmbeddedData2.ReadInt32(117007), printJob.Descrizione);
					node.SetValue(EmbeddedData2.ReadInt32(117011), EmbeddedData2.ReadInt32(117015)!=0); 	
                node.ImageIndex = EmbeddedData2.ReadInt32(117019); 
                node.SelectImageIndex = EmbeddedData2.ReadInt32(117023); 
			}
			else if (tag is CatalogDocument)
            {
                CatalogDocument catalogDocument = tag as CatalogDocument;
                // The document kind is compared as an int with two stored values, and this picks
                // one of three fixed captions. Example: if TipoDocumento's int equals the first
                // stored value, the node shows ArchivioProgramma. If it equals the second, it
                // shows ArchivioUtente. Anything else falls through to Archivio.
                if ((int)catalogDocument.TipoDocumento == EmbeddedData2.ReadInt32(117027))
                {
                    node.SetValue(EmbeddedData2.ReadInt32(117031), EquipmentNameStrings.ArchivioProgramma);
					node.SetValue(EmbeddedData2.ReadInt32(117035), EmbeddedData2.ReadInt32(117039)!=0); 	
                    node.ImageIndex = EmbeddedData2.ReadInt32(117043); 
                    node.SelectImageIndex = EmbeddedData2.ReadInt32(117047); 
                }
                else
                {
                    // This is reached only when the first comparison failed, so the same document
                    // kind cannot satisfy both tests.
                    if ((int)catalogDocument.TipoDocumento == EmbeddedData2.ReadInt32(117051))
                    {
                        node.SetValue(EmbeddedData2.ReadInt32(117055), EquipmentNameStrings.ArchivioUtente);
                        node.SetValue(EmbeddedData2.ReadInt32(117059), EmbeddedData2.ReadInt32(117063) != 0);
                        node.ImageIndex = EmbeddedData2.ReadInt32(117067);
                        node.SelectImageIndex = EmbeddedData2.ReadInt32(117071);
                    }
                    else
                    {
                        // This is the fallback for every other document kind, so each
                        // CatalogDocument gets a caption and images whatever its TipoDocumento is.
                        node.SetValue(EmbeddedData2.ReadInt32(117075), EquipmentNameStrings.Archivio);
					    node.SetValue(EmbeddedData2.ReadInt32(117079), EmbeddedData2.ReadInt32(117083) != 0);
                        node.ImageIndex = EmbeddedData2.ReadInt32(117087);
                        node.SelectImageIndex = EmbeddedData2.ReadInt32(117091);
                    }
                }
			}
			else if (tag is List<AmplifierSettings2>)
			{
			   	            node.SetValue(EmbeddedData2.ReadInt32(117095), EquipmentNameStrings.AmplifcatoriSAT);
					        node.SetValue(EmbeddedData2.ReadInt32(117099), EmbeddedData2.ReadInt32(117103) != 0); 		
						node.ImageIndex = EmbeddedData2.ReadInt32(117107); 
					    node.SelectImageIndex = EmbeddedData2.ReadInt32(117111); 
			}
			else if (tag is List<TvAmplifier>)
			{
			   	            node.SetValue(EmbeddedData2.ReadInt32(117115), EquipmentNameStrings.AmplificatoriDTT);
					        node.SetValue(EmbeddedData2.ReadInt32(117119), EmbeddedData2.ReadInt32(117123) != 0); 		
						node.ImageIndex = EmbeddedData2.ReadInt32(117127); 
					    node.SelectImageIndex = EmbeddedData2.ReadInt32(117131); 
			}
			else if (tag is List<Antenna>)
			{
			   	            node.SetValue(EmbeddedData2.ReadInt32(117135), EquipmentNameStrings.AntenneTV);
					        node.SetValue(EmbeddedData2.ReadInt32(117139), EmbeddedData2.ReadInt32(117143) != 0); 		
						node.ImageIndex = EmbeddedData2.ReadInt32(117147); 
					    node.SelectImageIndex = EmbeddedData2.ReadInt32(117151); 
			}
			else if (tag is List<Cable>)
			{
			   	            node.SetValue(EmbeddedData2.ReadInt32(117155), EquipmentNameStrings.Cavi);
					        node.SetValue(EmbeddedData2.ReadInt32(117159), EmbeddedData2.ReadInt32(117163) != 0); 		
						node.ImageIndex = EmbeddedData2.ReadInt32(117167); 
					    node.SelectImageIndex = EmbeddedData2.ReadInt32(117171); 
			}
			else if (tag is List<CentralinoData>)
			{
			   	            node.SetValue(EmbeddedData2.ReadInt32(117175), EquipmentNameStrings.Centralini);
					        node.SetValue(EmbeddedData2.ReadInt32(117179), EmbeddedData2.ReadInt32(117183) != 0); 		
						node.ImageIndex = EmbeddedData2.ReadInt32(117187); 
					    node.SelectImageIndex = EmbeddedData2.ReadInt32(117191); 
			}
			else if (tag is List<SplitterSettings>)
			{
			   	            node.SetValue(EmbeddedData2.ReadInt32(117195), EquipmentNameStrings.Derivatori);
					        node.SetValue(EmbeddedData2.ReadInt32(117199), EmbeddedData2.ReadInt32(117203) != 0); 		
						node.ImageIndex = EmbeddedData2.ReadInt32(117207); 
					    node.SelectImageIndex = EmbeddedData2.ReadInt32(117211); 
			}
			else if (tag is List<SplitterUnit>)
			{
			   	            node.SetValue(EmbeddedData2.ReadInt32(117215), EquipmentNameStrings.Divisori);
					        node.SetValue(EmbeddedData2.ReadInt32(117219), EmbeddedData2.ReadInt32(117223) != 0); 		
						node.ImageIndex = EmbeddedData2.ReadInt32(117227); 
					    node.SelectImageIndex = EmbeddedData2.ReadInt32(117231); 
			}
			else if (tag is List<LnbSettings>)
			{
			   	            node.SetValue(EmbeddedData2.ReadInt32(117235), EquipmentNameStrings.LNBs);
					        node.SetValue(EmbeddedData2.ReadInt32(117239), EmbeddedData2.ReadInt32(117243) != 0); 		
						node.ImageIndex = EmbeddedData2.ReadInt32(117247); 
					    node.SelectImageIndex = EmbeddedData2.ReadInt32(117251); 
			}
			else if (tag is List<PassageLossUnit>)
			{
			   	            node.SetValue(EmbeddedData2.ReadInt32(117255), EquipmentNameStrings.MixDemix);
					        node.SetValue(EmbeddedData2.ReadInt32(117259), EmbeddedData2.ReadInt32(117263) != 0); 		
						node.ImageIndex = EmbeddedData2.ReadInt32(117267); 
					    node.SelectImageIndex = EmbeddedData2.ReadInt32(117271); 
			}
			else if (tag is List<AntennaSpec>)
			{
			   	            node.SetValue(EmbeddedData2.ReadInt32(117275), EquipmentNameStrings.Parabole);
					        node.SetValue(EmbeddedData2.ReadInt32(117279), EmbeddedData2.ReadInt32(117283) != 0); 		
						node.ImageIndex = EmbeddedData2.ReadInt32(117287); 
					    node.SelectImageIndex = EmbeddedData2.ReadInt32(117291); 
			}
			else if (tag is List<ConnectionPort>)
			{
			   	            node.SetValue(EmbeddedData2.ReadInt32(117295), EquipmentNameStrings.Prese);
					        node.SetValue(EmbeddedData2.ReadInt32(117299), EmbeddedData2.ReadInt32(117303) != 0); 		
						node.ImageIndex = EmbeddedData2.ReadInt32(117307); 
					    node.SelectImageIndex = EmbeddedData2.ReadInt32(117311); 
			}
			else if (tag is List<Switch>)
			{
			   	            node.SetValue(EmbeddedData2.ReadInt32(117315), EquipmentNameStrings.Switches);
					        node.SetValue(EmbeddedData2.ReadInt32(117319), EmbeddedData2.ReadInt32(117323) != 0); 		
						node.ImageIndex = EmbeddedData2.ReadInt32(117327); 
					    node.SelectImageIndex = EmbeddedData2.ReadInt32(117331); 
			}
			else if (tag is List<OpticalDerivator>)
			{
			   	            node.SetValue(EmbeddedData2.ReadInt32(117335), EquipmentNameStrings.DerivatoriOttici);
					        node.SetValue(EmbeddedData2.ReadInt32(117339), EmbeddedData2.ReadInt32(117343) != 0); 		
						node.ImageIndex = EmbeddedData2.ReadInt32(117347); 
					    node.SelectImageIndex = EmbeddedData2.ReadInt32(117351); 
			}
			else if (tag is List<OpticalDivider>)
			{
			   	            node.SetValue(EmbeddedData2.ReadInt32(117355), EquipmentNameStrings.DivisoriOttici);
					        node.SetValue(EmbeddedData2.ReadInt32(117359), EmbeddedData2.ReadInt32(117363) != 0); 		
						node.ImageIndex = EmbeddedData2.ReadInt32(117367); 
					    node.SelectImageIndex = EmbeddedData2.ReadInt32(117371); 
			}
			else if (tag is List<OpticalEquipment>)
			{
			   	            node.SetValue(EmbeddedData2.ReadInt32(117375), EquipmentNameStrings.LNBOttici);
					        node.SetValue(EmbeddedData2.ReadInt32(117379), EmbeddedData2.ReadInt32(117383) != 0); 		
						node.ImageIndex = EmbeddedData2.ReadInt32(117387); 
					    node.SelectImageIndex = EmbeddedData2.ReadInt32(117391); 
			}
			else if (tag is List<ConverterItem>)
			{
			   	            node.SetValue(EmbeddedData2.ReadInt32(117395), EquipmentNameStrings.RicevitoriOttici);
					        node.SetValue(EmbeddedData2.ReadInt32(117399), EmbeddedData2.ReadInt32(117403) != 0); 		
						node.ImageIndex = EmbeddedData2.ReadInt32(117407); 
					    node.SelectImageIndex = EmbeddedData2.ReadInt32(117411); 
			}
			else if (tag is List<OpticalPowerSupply>)
			{
			   	            node.SetValue(EmbeddedData2.ReadInt32(117415), EquipmentNameStrings.TrasmettitoriOttici);
					        node.SetValue(EmbeddedData2.ReadInt32(117419), EmbeddedData2.ReadInt32(117423) != 0); 		
						node.ImageIndex = EmbeddedData2.ReadInt32(117427); 
					    node.SelectImageIndex = EmbeddedData2.ReadInt32(117431); 
			}
			else if (tag is List<OpticalFiber>)
			{
			   	            node.SetValue(EmbeddedData2.ReadInt32(117435), EquipmentNameStrings.FibraOttica);
					        node.SetValue(EmbeddedData2.ReadInt32(117439), EmbeddedData2.ReadInt32(117443) != 0); 		
						node.ImageIndex = EmbeddedData2.ReadInt32(117447); 
					    node.SelectImageIndex = EmbeddedData2.ReadInt32(117451); 
			}
			else if (tag is List<Accessory>)
			{
			   	            node.SetValue(EmbeddedData2.ReadInt32(117455), EquipmentNameStrings.Accessori);
					        node.SetValue(EmbeddedData2.ReadInt32(117459), EmbeddedData2.ReadInt32(117463) != 0); 		
						node.ImageIndex = EmbeddedData2.ReadInt32(117467); 
					    node.SelectImageIndex = EmbeddedData2.ReadInt32(117471); 
			}
			// This runs after the type branches and does not depend on them, so any NotifyingTag
			// is subscribed, including one that matched no branch above.
			notifyingTag = tag as NotifyingTag;
            if (notifyingTag != null)
            {
                // Removing first keeps exactly one handler per tag when a node is decorated again.
                // Removing a handler that is not attached does nothing, and two delegates for the
                // same method on the same decorator compare equal. Without this line, each
                // redecoration would add another handler, and one change would redecorate the node
                // several times.
                notifyingTag.TagChanged -= new EventHandler<EventArgs>(OnTagChanged);
                // The handler is bound to this decorator, so the tag keeps a reference to it while
                // the subscription lasts.
                notifyingTag.TagChanged += new EventHandler<EventArgs>(OnTagChanged);
            }
        }

        /// <summary>
        /// Runs when a subscribed tag raises TagChanged; the sender is taken to be the tag object
        /// itself.
        /// </summary>
        private void OnTagChanged(object sender, EventArgs e)
        {
            // The tag that changed is mapped back to its node through the base builder's lookup,
            // because the event carries only the sender and no node.
            DevExpress.XtraTreeList.Nodes.TreeListNode changedNode = FindNodeByTag(sender);
            // Decorating again refreshes the caption, flag and images, and it also repeats the
            // remove-then-add step, so the handler count for the tag stays at one.
            DecorateNode(changedNode);
        }


        /// <summary>
        /// A nested integer enum with 33 members, Kind0 through Kind32, where each member's value
        /// is the number in its name.
        /// </summary>
        public enum NodeKind : int
        {
            Kind0 = 0,
            Kind1 = 1,
            Kind2 = 2,
            Kind3 = 3,
            Kind4 = 4,
            Kind5 = 5,
            Kind6 = 6,
            Kind7 = 7,
            Kind8 = 8,
            Kind9 = 9,
            Kind10 = 10,
            Kind11 = 11,
            Kind12 = 12,
            Kind13 = 13,
            Kind14 = 14,
            Kind15 = 15,
            Kind16 = 16,
            Kind17 = 17,
            Kind18 = 18,
            Kind19 = 19,
            Kind20 = 20,
            Kind21 = 21,
            Kind22 = 22,
            Kind23 = 23,
            Kind24 = 24,
            Kind25 = 25,
            Kind26 = 26,
            Kind27 = 27,
            Kind28 = 28,
            Kind29 = 29,
            Kind30 = 30,
            Kind31 = 31,
            Kind32 = 32,
        }
    }
}
