/*
 * Holds named columns of strings for a template loop and steps through them row by row with one
 * cursor shared by every column.
 */
using System;
using System.Collections.Generic;

namespace efeTemplate {
	public class efeTplArray {

		private List<string> variables;
		private List<string[]> values;
		
		/// <summary>
		/// Starts at -1 so that the first read() moves to row 0.
		/// </summary>
		private int curr = -1;
		
		public efeTplArray() {			
			variables = new List<string>();
			values = new List<string[]>();
		}
		
		public void add_var(string variable, string[] content) {			
			variables.Add(variable);
			values.Add(content);
		}
		
		public bool read() {
			curr++;
			// Only the first added column's length sets the row count, and calling this before any
			// add_var throws.
			if(curr < values[0].Length) {
				return true;
			}
			return false;
		}
		
		public string get_value(string varName) {
			// An unknown name, where IndexOf gives -1, or a cursor past a shorter column lands in
			// the catch and yields an empty string.
			try {
				return values[variables.IndexOf(varName)][curr];
			} catch(Exception) {
				return "";
			}
		}
	}
}
