/*
 * Works out, once when the type initializes, the usable drawing area and the start and end offsets
 * for each ISO A sheet from A4 to A0, in both orientations, in millimetres. Each value is a static
 * field initializer. Values build up in this order: raw sheet size, then border and margins, then
 * usable width and height, then end offset. The Foglio enum lists the same ten size and
 * orientation pairs that the field blocks cover.
 */
namespace Applicazione.Common.Formati
{
	public class DatiFormatoFogli
	{
		public DatiFormatoFogli ()
		{
		}

		/// <summary>
		/// Subtracted once from each margin, twice from every sheet side and added once to every
		/// end offset. Static initializers run in declaration order, so this must stay above every
		/// field that reads it, or those fields would read 0. Assigning it later at runtime does
		/// not recompute any derived field.
		/// </summary>
		public static double spessoreBordo = 3.5;

		/// <summary>
		/// Sizes in millimetres. For A4, Width is the short side, while for A3 to A0 Width is the
		/// long side, which changes which side each orientation block below subtracts from.
		/// </summary>
		public static double a4_Width = 210;
		public static double a4_Height = 297;

		public static double a3_Width = 420;
		public static double a3_Height = 297;

		public static double a2_Width = 594;
		public static double a2_Height = 420;

		public static double a1_Width = 841;
		public static double a1_Height = 594;

		public static double a0_Width = 1189;
		public static double a0_Height = 841;

		/// <summary>
		/// Each margin is its nominal distance less the border: 10 - 3.5 = 6.5 for left and bottom,
		/// 5 - 3.5 = 1.5 for top and right.
		/// </summary>
		public static double margineSnX = 10 - spessoreBordo;
		public static double margineYInf = 10 - spessoreBordo;
		public static double margineYSup = 5 - spessoreBordo;
		public static double margineDsX = 5 - spessoreBordo;

		// A4 Orizzontale
		public static double a4_Orizzontale_LarghezzaDisponibile = a4_Height - (2 * spessoreBordo);
		/// <summary>
		/// Landscape takes the usable width from a4_Height and the usable height from a4_Width: 297
		/// - 7 = 290 wide and 210 - 7 = 203 high.
		/// </summary>
		public static double a4_Orizzontale_AltezzaDisponibile 	 = a4_Width - (2 * spessoreBordo);
		public static double a4_Orizzontale_dxIniziale = margineSnX;
		public static double a4_Orizzontale_dyIniziale = margineYInf;
		/// <summary>
		/// End offset = usable width + one border + start offset. For A4 landscape that is 290 +
		/// 3.5 + 6.5 = 300.
		/// </summary>
		public static double a4_Orizzontale_dxFinale = a4_Orizzontale_LarghezzaDisponibile + spessoreBordo + a4_Orizzontale_dxIniziale;
		/// <summary>
		/// Same value as the start offset, since both read margineYInf.
		/// </summary>
		public static double a4_Orizzontale_dyFinale = margineYInf;

		// A4 Verticale
		public static double a4_Verticale_LarghezzaDisponibile = a4_Width - (2 * spessoreBordo);
		public static double a4_Verticale_AltezzaDisponibile = a4_Height - (2 * spessoreBordo);
		public static double a4_Verticale_dxIniziale = margineSnX;
		public static double a4_Verticale_dyIniziale = margineYInf;
		/// <summary>
		/// For A4 portrait: 210 - 7 = 203 usable width, so 203 + 3.5 + 6.5 = 213.
		/// </summary>
		public static double a4_Verticale_dxFinale = a4_Verticale_LarghezzaDisponibile + spessoreBordo + a4_Verticale_dxIniziale;
		public static double a4_Verticale_dyFinale = margineYInf;
        
		// A3 Orizzontale
		public static double a3_Orizzontale_LarghezzaDisponibile = a3_Width - (2 * spessoreBordo);
		/// <summary>
		/// Landscape here reads a3_Height for the height: 297 - 7 = 290.
		/// </summary>
		public static double a3_Orizzontale_AltezzaDisponibile 	 = a3_Height - (2 * spessoreBordo);
		public static double a3_Orizzontale_dxIniziale = margineSnX;
		public static double a3_Orizzontale_dyIniziale = margineYInf;
		/// <summary>
		/// With a3_Width as the width, 420 - 7 = 413, so the end offset is 413 + 3.5 + 6.5 = 423.
		/// </summary>
		public static double a3_Orizzontale_dxFinale = a3_Orizzontale_LarghezzaDisponibile + spessoreBordo + a3_Orizzontale_dxIniziale;
		public static double a3_Orizzontale_dyFinale = margineYInf;

		// A3 Verticale
		public static double a3_Verticale_LarghezzaDisponibile = a3_Height - (2 * spessoreBordo);
		public static double a3_Verticale_AltezzaDisponibile = a3_Width - (2 * spessoreBordo);
		public static double a3_Verticale_dxIniziale = margineSnX;
		public static double a3_Verticale_dyIniziale = margineYInf;
		public static double a3_Verticale_dxFinale = a3_Verticale_LarghezzaDisponibile + spessoreBordo + a3_Verticale_dxIniziale;
		public static double a3_Verticale_dyFinale = margineYInf;
        
		// A2 Verticale
		public static double a2_Verticale_LarghezzaDisponibile = a2_Height - (2 * spessoreBordo);
		public static double a2_Verticale_AltezzaDisponibile = a2_Width - (2 * spessoreBordo);
		public static double a2_Verticale_dxIniziale = margineSnX;
		public static double a2_Verticale_dyIniziale = margineYInf;
		/// <summary>
		/// For A2 portrait: 420 - 7 = 413 usable width, so 413 + 3.5 + 6.5 = 423. Usable height is
		/// 594 - 7 = 587.
		/// </summary>
		public static double a2_Verticale_dxFinale = a2_Verticale_LarghezzaDisponibile + spessoreBordo + a2_Verticale_dxIniziale;
		public static double a2_Verticale_dyFinale = margineYInf;

		// A2 Orizzontale
		public static double a2_Orizzontale_LarghezzaDisponibile = a2_Width - (2 * spessoreBordo);
		public static double a2_Orizzontale_AltezzaDisponibile   = a2_Height - (2 * spessoreBordo);
		public static double a2_Orizzontale_dxIniziale = margineSnX;
		public static double a2_Orizzontale_dyIniziale = margineYInf;
		public static double a2_Orizzontale_dxFinale = a2_Orizzontale_LarghezzaDisponibile + spessoreBordo + a2_Orizzontale_dxIniziale;
		public static double a2_Orizzontale_dyFinale = margineYInf;

		// A1 Verticale
		public static double a1_Verticale_LarghezzaDisponibile = a1_Height - (2 * spessoreBordo);
		public static double a1_Verticale_AltezzaDisponibile = a1_Width - (2 * spessoreBordo);
		public static double a1_Verticale_dxIniziale = margineSnX;
		public static double a1_Verticale_dyIniziale = margineYInf;
		public static double a1_Verticale_dxFinale = a1_Verticale_LarghezzaDisponibile + spessoreBordo + a1_Verticale_dxIniziale;
		public static double a1_Verticale_dyFinale = margineYInf;

		// A1 Orizzontale
		public static double a1_Orizzontale_LarghezzaDisponibile = a1_Width - (2 * spessoreBordo);
		public static double a1_Orizzontale_AltezzaDisponibile	 = a1_Height - (2 * spessoreBordo);
		public static double a1_Orizzontale_dxIniziale = margineSnX;
		public static double a1_Orizzontale_dyIniziale = margineYInf;
		public static double a1_Orizzontale_dxFinale = a1_Orizzontale_LarghezzaDisponibile + spessoreBordo + a1_Orizzontale_dxIniziale;
		public static double a1_Orizzontale_dyFinale = margineYInf;

		// A0 Verticale
		public static double a0_Verticale_LarghezzaDisponibile = a0_Height - (2 * spessoreBordo);
		public static double a0_Verticale_AltezzaDisponibile = a0_Width - (2 * spessoreBordo);
		public static double a0_Verticale_dxIniziale = margineSnX;
		public static double a0_Verticale_dyIniziale = margineYInf;
		/// <summary>
		/// Same formula on the largest sheet: 841 - 7 = 834, so 834 + 3.5 + 6.5 = 844.
		/// </summary>
		public static double a0_Verticale_dxFinale = a0_Verticale_LarghezzaDisponibile + spessoreBordo + a0_Verticale_dxIniziale;
		public static double a0_Verticale_dyFinale = margineYInf;

		// A0 Orizzontale
		public static double a0_Orizzontale_LarghezzaDisponibile = a0_Width - (2 * spessoreBordo);
		public static double a0_Orizzontale_AltezzaDisponibile	 = a0_Height - (2 * spessoreBordo);
		public static double a0_Orizzontale_dxIniziale = margineSnX;
		public static double a0_Orizzontale_dyIniziale = margineYInf;
		public static double a0_Orizzontale_dxFinale = a0_Orizzontale_LarghezzaDisponibile + spessoreBordo + a0_Orizzontale_dxIniziale;
		public static double a0_Orizzontale_dyFinale = margineYInf;
											  
		/// <summary>
		/// Fixed values, not derived from sheet size or border, so every format gets the same
		/// reserved space.
		/// </summary>
		public static double spazioVerticaleCartiglio = 120;
		public static double spazioOrizzontaleLegenda = 1;

		// Layer, block and extended-data names of the sheet frame and legend; the frame goes on QUOTATURA
		// (DrawerFormato) and the legend rows on PLAN (LegendaUtility).
		public static string LayerNameTitoli = "TITOLI";
		public static string LayerNameBordo = "QUOTATURA";
		public static string LayerNamePlan = "PLAN";
		public static string xDataBlockName = "Blocco";
		public static string xDataBlockValueLegenda = "Legenda";
		public static string simboloLegenda = "SimboloLegenda";
		public static string bloccoLegendaRect = "BloccoLegenda";
		public static string NomeSimboloLegenda = "NomeSimboloLegenda";

		/// <summary>
		/// Ten members with implicit values 0 to 9, landscape listed before portrait for each size;
		/// reordering them changes their numeric values.
		/// </summary>
		public enum Foglio
		{
			A4_Orizzontale,
			A4_Verticale,
			A3_Orizzontale,
			A3_Verticale,
			A2_Orizzontale,
			A2_Verticale,
			A1_Orizzontale,
			A1_Verticale,
			A0_Orizzontale,
			A0_Verticale
		}

	}
}
