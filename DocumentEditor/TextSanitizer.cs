namespace DocumentEditor {
    using System;
    using System.Windows.Forms;
    using System.Text.RegularExpressions;
    using System.Xml.Serialization;
	using System.Xml.Schema;
    
    
    public class TextSanitizer {
        
        public TextSanitizer() {
        }
        
        public static void Placeholder(string text) {
         
        }
        
        public static string RemoveMatches( string text) {
          
			string pattern=StringPool.GetString(12956);

			string replacement="";

            Regex re=new Regex(pattern);
			
			// Every match of the pooled pattern is replaced with an empty string; a null text makes
			// Replace throw ArgumentNullException.
			return re.Replace(text,replacement);
        }
    }
}
