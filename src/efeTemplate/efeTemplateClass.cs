using System;
using System.IO;
using System.Text.RegularExpressions;
using System.Collections.Generic;

namespace efeTemplate {
	/// <summary>
	/// Fills a template file with three kinds of markup: conditional blocks
	/// &lt;{if(name)}&gt;…&lt;/{if(name)}&gt;, loop blocks
	/// &lt;{while(name)}&gt;…&lt;/{while(name)}&gt; and placeholders &lt;{name}/&gt;.
	/// </summary>
	public class efeTemplateClass {
		private string templ;
		private List<string> variableNames = new List<string>();
		private List<string> variableValues = new List<string>();
		private List<string> arrayNames = new List<string>();
		private List<efeTplArray> arrays = new List<efeTplArray>();
		
		public efeTemplateClass(string filename) {			
			templ = File.ReadAllText(filename);
		}

		/// <summary>
		/// Names may repeat, but every lookup uses IndexOf, so the first value assigned to a name
		/// wins.
		/// </summary>
		public void assign_value(string name, string content) {			
			variableNames.Add(name);
			variableValues.Add(content);
		}
		
		public void assign_array(string name, efeTplArray a) {
			arrayNames.Add(name);
			arrays.Add(a);
		}

		/// <summary>
		/// The order of the steps matters. Ifs are decided once from global values, even inside
		/// loops. Loops run before variables because handleVariables empties every unknown
		/// placeholder.
		/// </summary>
		public string parse() {
			// first the ifs
			templ = handleIfsRecursive(templ);
			
			templ = handleWhiles(templ);
			
			//then the variables
			templ = handleVariables(templ);
			
			return templ;
		}
		
		///<summary>
		/// handle the while loops
		/// the inner loops are handled recursively for each element
		///</summary>
		private string handleWhiles(string text) {
			// only handle whiles if there are some in the text
			// this is done by splitting with <{while( and counting if there are 2+ pieces
			String[] split = Regex.Split(text, @"<\{while\(");
			// Example: "a<{while(x)}>b</{while(x)}>c" splits into "a" and "x)}>b</{while(x)}>c".
			// The "a" goes straight to ret, and the rest is rebuilt with its tag.
			text = "";
			
			String ret = split[0];
			if(split.Length > 1) {			
				// if more, then put the pieces back together starting with the pattern "<{while("
				
				for(int i = 1; i < split.Length; i++) {
					text = text + "<{while(" + split[i];
				}
				
				// find the while loop patterns
				Regex whilePattern = new Regex(@"<\{while\(([a-z0-9A-Z_]+)\)\}>", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.IgnorePatternWhitespace);

				// and find the while pattern, that has one or more pattern inside
				MatchCollection matches = whilePattern.Matches(text);
				
				// till there are loops to be found
				while(matches.Count > 0) {
					String var = matches[0].Groups[1].Value;
					// The greedy (.*) stays bounded because whileElement ends at the first closing
					// tag of this name.
					Regex tmpRegex = new Regex(@"<\{while\(" + var + @"\)}>(.*)</\{while\(" + var + @"\)}>", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.IgnorePatternWhitespace);
					
					// get the array definition
					efeTplArray tmpA = arrays[arrayNames.IndexOf(var)];
					
					// first split the text at the "<{while(PATTERN)" opening tag; the closing parenthesis
					// keeps a longer name that starts with PATTERN from being cut as well
					String[] tmpSplit = Regex.Split(text, @"<\{while\(" + var + @"\)");

					// set the correct part at the return text
					ret += tmpSplit[0];

					// next split the second part of the splitted text with the closing tag of "</{while(PATTERN)}>"
					String[] tmpSplit2 = Regex.Split(tmpSplit[1], @"</\{while\(" + var + @"\)\}>");
					
					// now put back the first split so that the first while can be handled alone
					String whileElement = "<{while(" + var + ")";
					whileElement += tmpSplit2[0] + "</{while(" + var + ")}>";
					
					// for each element in the array
					while(tmpA.read()) {		
						// handle other whiles within the while element
						String cont = handleWhiles(tmpRegex.Match(whileElement).Groups[1].Value);
						
						// at first handle the variables
						ret += handleVariablesWhile(cont, tmpA);
					}
					
					// set the text to the remaining text
					text = tmpSplit2[1];
					
					// put the splitted text back together, so that the next while loop can be handled the same way
					for(int i = 2; i < tmpSplit.Length; i++) {
						text += "<{while(" + var + ")" + tmpSplit[i];
					}
					
					// find the while loop patterns
					matches = whilePattern.Matches(text);	
				}
			}
			
			ret += text;
			
			return ret;
		}
		
		///<summary>
		/// handle recursively the if statements
		///</summary>
		private string handleIfsRecursive(string text) {
			// only handle ifs if there are some in the text
			// this is done by splitting with <{if( and counting if there are 2+ pieces
			String[] splitedText = Regex.Split(text, @"<\{if\(");
			text = "";
			
			String retString = splitedText[0];
			
			if(splitedText.Length > 1) {			
				// if more, then put the pieces back together starting with the pattern "<{if("
				for(int i = 1; i < splitedText.Length; i++) {
					text += "<{if(" + splitedText[i];
				}
				
				Regex ifPattern = new Regex(@"<\{if\(([a-z0-9A-Z_]+)\)\}>", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.IgnorePatternWhitespace);
				MatchCollection matches = ifPattern.Matches(text);

				// while there are if tags and clauses
				while(matches.Count > 0) {
					string var = matches[0].Groups[1].Value;
					
					// format the regex for the if with the variable
					Regex tmpRegex = new Regex(@"<\{if\(" + var + @"\)}>(.*)</\{if\(" + var + @"\)}>", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.IgnorePatternWhitespace);
					
					//first split the text at the "<{if(P)}>" pattern
					String[] tmpSplit = Regex.Split(text, @"<\{if\(" + var + @"\)");
					
					//becomes the one part of the text
					retString += tmpSplit[0];
					
					// next split the second part of the splitted text with the closing tag of "</{if(P)}>"
					String[] tmpSplit2 = Regex.Split(tmpSplit[1], @"</\{if\(" + var + @"\)\}>");
					
					// now put back the first split so that the first if can be handled alone
					String ifElement = "<{if(" + var + ")";
					ifElement += tmpSplit2[0] + "</{if(" + var + ")}>";
					
					// is the IF true?
					if(is_true(var)) {
						// handle ifs within the if element
						retString += handleIfsRecursive(tmpRegex.Match(ifElement).Groups[1].Value);
					}
					
					// set the text to the tmpSplit2[1] to parse the splitted pieces later
					text = tmpSplit2[1];
					
					// put the text back together starting at index 2, because 0 is the retString and 1 is handled
					for(int i = 2; i < tmpSplit.Length; i++) {
						text += "<{if(" + var + ")" + tmpSplit[i];
					}
					matches = ifPattern.Matches(text);
				}
			}
			retString += text;
			return retString;
		}

		private static string handleVariablesWhile(string text, efeTplArray array) {
			Regex pattern = new Regex(@"<\{([a-z0-9_]+)\}[ ]*/>", RegexOptions.IgnoreCase | RegexOptions.Singleline);
			
			foreach(Match m in pattern.Matches(text)) {
				String var = m.Groups[1].Value;
				String value = array.get_value(var);
				// Doubling $ keeps it literal in the replacement. Without this, a value like "$0"
				// would re-insert the matched placeholder.
				text = Regex.Replace(text, @"<\{" + var + @"\}[ ]*/>", value == null ? null : value.Replace("$", "$$"));
			}
			
			return text;
		}
		
		private string handleVariables(string text) {
			Regex pattern = new Regex(@"<\{([a-z0-9_]+)\}[ ]*/>", RegexOptions.IgnoreCase | RegexOptions.Singleline);
			
			foreach(Match m in pattern.Matches(text)) {
				String var = m.Groups[1].Value;
				String value = get_value(var);
				text = Regex.Replace(text, @"<\{" + var + @"\}[ ]*/>", value == null ? null : value.Replace("$", "$$"));
			}
			
			return text;
		}

		private string get_value(string varName) {
			try {
				return variableValues[variableNames.IndexOf(varName)];
			} catch(Exception) {
				return "";
			}
		}
		
		private bool is_true(string ifValue) {
			try {
				if(variableValues[variableNames.IndexOf(ifValue)] == "true") {
					return true;
				}
			} catch(Exception) {}
			return false;
		}
	}
	
	
}
