namespace DocumentEditor {
    using System;
    using System.Windows.Forms;
    using System.Text.RegularExpressions;
    using System.Xml.Serialization;
	using System.Xml.Schema;
    
    
    public class TextSanitizer {
        
        public TextSanitizer() {
        }
        
        public static void Placeholder(string d) {
         
        }
        
        public static string RemoveMatches( string d) {
          
			string s1=StringPool.GetString(12956);

			string s="";

            Regex re=new Regex(s1);
			
			// Every match of the pooled pattern is replaced with an empty string; a null d makes
			// Replace throw ArgumentNullException.
			return re.Replace(d,s);
        }
    }
}
