/*
 * Places a named block as an insert in a VectorDraw document, tags it with the AtticBox2 id, fills
 * its name attribute and adds it to a shared legend, then reports the placed insert's geometry.
 * Every geometric property reads the insert's current bounding box or insertion point, so PlaceAt
 * must run before any of them is read. The entry-point properties shift the insertion point along
 * X by stored offsets through the shared PlantDrawer2 helper.
 */
using System.Collections.Generic;
using System.Drawing;
using VectorDraw.Geometry;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdPrimaries;

namespace Installation
{
	public class AtticBoxPlacer
	{
		private vdDocument document;

		private vdInsert insert;

		/// <summary>
		/// Drawing helper built with the same document and legend; it creates the insert, colours
		/// it and computes the offset entry points.
		/// </summary>
		protected PlantDrawer2 helper;

		private AtticBox2 boxSottotetto;

		/// <summary>
		/// May be null; PlaceAt then adds no legend entry.
		/// </summary>
		private List<LegendEntry> legend;

		protected Box limits = new Box();

		public vdDocument VdDocument
		{
			get
			{
				return document;
			}
			private set
			{
				document = value;
			}
		}

		public vdInsert VdInsert
		{
			get
			{
				return insert;
			}
			protected set
			{
				insert = value;
			}
		}

		public AtticBox2 BoxSottotetto
		{
			get
			{
				return boxSottotetto;
			}
			private set
			{
				boxSottotetto = value;
			}
		}

		/// <summary>
		/// Only stores its inputs and builds the helper; nothing is drawn until PlaceAt is called.
		/// </summary>
		public AtticBoxPlacer(vdDocument document, AtticBox2 atticBox, List<LegendEntry> legend)
		{
			VdDocument = document;
			BoxSottotetto = atticBox;
			helper = new PlantDrawer2(document, legend);
			this.legend = legend;
		}

		/// <summary>
		/// Looks up the block named by ResourceStrings.Sottotetto, inserts it at point, attaches
		/// BoxSottotetto.Id as an extended property and colours the insert black.
		/// </summary>
		public void PlaceAt(gPoint point)
		{
			vdBlock block = VdDocument.Blocks.FindName(ResourceStrings.Sottotetto);
			VdInsert = helper.AddInsert(point, block);
			((vdPrimary)VdInsert).XProperties.Add(XPropNames.XPropId).PropValue = BoxSottotetto.Id;
			helper.SetFigureColor(VdInsert, Color.Black);
			limits = Limiti;
			((vdPrimary)VdInsert).XProperties[XPropNames.XPropId] = BoxSottotetto.Id;
			vdAttrib nameAttribute = VdInsert.Attributes.FindTagName(XPropNames.AttribNome);
			// Blocks that define no name attribute are left unnamed; otherwise the text is set and
			// both the attribute and the insert are updated so the new value is shown.
			if (nameAttribute != null)
			{
				nameAttribute.ValueString = ResourceDataReader.ReadPackedString(125297);
				((vdPrimary)nameAttribute).Update();
				((vdPrimary)VdInsert).Update();
			}
			// The legend entry points at the insert itself, so the legend refers to the same
			// figure that was drawn.
			LegendEntry item = new LegendEntry
			{
				Descrizione = DescriptionNames.BoxSottotetto,
				VdFigure = VdInsert
			};
			legend?.Add(item);
		}

		/// <summary>
		/// Built anew from the insert's bounding box on each read, so it follows later edits to the
		/// insert; reading it before PlaceAt throws, because VdInsert is still null.
		/// </summary>
		public Box Limiti
		{
			get
			{
				return new Box(((vdFigure)VdInsert).BoundingBox);
			}
		}

		/// <summary>
		/// Exit point directly below the insertion point on the bottom edge: an insertion point of
		/// (100, 50) with a bottom of 20 gives (100, 20).
		/// </summary>
		public gPoint Uscita
		{
			get
			{
				return new gPoint(InsertionPointX, Bottom);
			}
		}

		public double Top
		{
			get
			{
				return Limiti.Top;
			}
		}

		public double Bottom
		{
			get
			{
				return Limiti.Bottom;
			}
		}

		public double Left
		{
			get
			{
				return Limiti.Left;
			}
		}

		public double Right
		{
			get
			{
				return Limiti.Right;
			}
		}

		public double MidPointX
		{
			get
			{
				return Limiti.MidPoint.x;
			}
		}

		public double MidPointY
		{
			get
			{
				return Limiti.MidPoint.y;
			}
		}

		public double Height
		{
			get
			{
				return Limiti.Height;
			}
		}

		public double Width
		{
			get
			{
				return Limiti.Width;
			}
		}

		/// <summary>
		/// The insert's anchor point, which need not be a bounding-box corner, unlike the
		/// Limiti-based values above.
		/// </summary>
		public gPoint InsertionPoint
		{
			get
			{
				return VdInsert.InsertionPoint;
			}
		}

		public double InsertionPointX
		{
			get
			{
				return InsertionPoint.x;
			}
		}

		public double InsertionPointY
		{
			get
			{
				return InsertionPoint.y;
			}
		}

		/// <summary>
		/// Each entry point below shifts the insertion point along X by its own stored offset
		/// through helper.OffsetX, so it moves together with the insert.
		/// </summary>
		public gPoint IngressoSingolaParabolaV
		{
			get
			{
				return helper.OffsetX(InsertionPoint, EmbeddedData2.ReadDouble(101111));
			}
		}

		public gPoint IngressoSingolaParabolaH
		{
			get
			{
				return helper.OffsetX(InsertionPoint, EmbeddedData2.ReadDouble(101119));
			}
		}

		public gPoint IngressoSingolaParabolaV1
		{
			get
			{
				return helper.OffsetX(InsertionPoint, EmbeddedData2.ReadDouble(101127));
			}
		}

		public gPoint IngressoSingolaParabolaH1
		{
			get
			{
				return helper.OffsetX(InsertionPoint, EmbeddedData2.ReadDouble(101135));
			}
		}

		public gPoint IngressoSingolaParabolaV2
		{
			get
			{
				return helper.OffsetX(InsertionPoint, EmbeddedData2.ReadDouble(101143));
			}
		}

		public gPoint IngressoSingolaParabolaH2
		{
			get
			{
				return helper.OffsetX(InsertionPoint, EmbeddedData2.ReadDouble(101151));
			}
		}

		public gPoint IngressoDoppiaParabolaV1
		{
			get
			{
				return helper.OffsetX(InsertionPoint, EmbeddedData2.ReadDouble(101159));
			}
		}

		public gPoint IngressoDoppiaParabolaH1
		{
			get
			{
				return helper.OffsetX(InsertionPoint, EmbeddedData2.ReadDouble(101167));
			}
		}

		public gPoint IngressoDoppiaParabolaV2
		{
			get
			{
				return helper.OffsetX(InsertionPoint, EmbeddedData2.ReadDouble(101175));
			}
		}

		public gPoint IngressoDoppiaParabolaH2
		{
			get
			{
				return helper.OffsetX(InsertionPoint, EmbeddedData2.ReadDouble(101183));
			}
		}

		/// <summary>
		/// Uses the same offset pattern as the dish inputs, with its own stored offset.
		/// </summary>
		public gPoint IngressoCentralino
		{
			get
			{
				return helper.OffsetX(InsertionPoint, EmbeddedData2.ReadDouble(101191));
			}
		}
	}
}
