/*
 * Each read of the property builds and returns a new two-element array of fixed strings.
 */
namespace DevExpress.UserSkins {
	public class MSCADSkin {
		public MSCADSkin() {   
		}
		public string[] SkinInfo1 { 	
			get {
				string[] list = new string[2];
				list[0] = "MyOffice 2013";
				list[1] = "myoffice 2013.";
				return list;
			}
		}
    }
}
