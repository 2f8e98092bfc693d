/*
 * Keeps a linear undo/redo list of XML snapshots with a cursor. changed records a snapshot,
 * backwards and forwards move the cursor, and can_undo and can_redo report whether a move stays
 * inside the array.
 */
namespace Easy_Feed_Editor
{
	public class history {
		private string[] earlier_versions;
		
		private int current_position;
		
		public history(string xml)
		{
			earlier_versions = new string[1];
			earlier_versions[0] = xml;
			
			current_position = 0;
		}
		
		public void changed(string xml) {
			// Keeps only entries up to the cursor and drops redo snapshots. For example, at
			// position 1 of four, the new array holds three entries, with xml at index 2.
			string[] new_earlier_versions = new string[current_position+2];
			int newIndex = 0;
			for (int i = 0; i < (current_position + 1); i++) {
				new_earlier_versions[i] = earlier_versions[i];
				
				newIndex = i;
			}
			
			//then add the new version
			newIndex++;
			new_earlier_versions[newIndex] = xml;
			
			//save it to the global variable
			earlier_versions = new_earlier_versions;
			current_position = newIndex;
		}
		
		public string backwards() {
			// Guard with can_undo first. At position 0 the index becomes -1 and the array access
			// throws.
			current_position--;
			
			return earlier_versions[current_position];
		}
		public string forwards() {
			current_position++;
			
			return earlier_versions[current_position];
		}
		
		public bool can_undo() {
			if (current_position == 0) 
				return false;
			else
				return true;
		}
		public bool can_redo() {
			if (current_position >= earlier_versions.Length - 1) 
				return false;
			else
				return true;
		}
	}
}
