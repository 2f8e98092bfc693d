/*
 * Mutable value type that bundles a language's numeric id, display name and active flag.
 */
namespace Easy_Feed_Editor {
	public struct efeLanguage {
		private int id;
		public int Id {
			get { return id; }
			set { id = value; }
		}
		
		private string name;
		public string Name {
			get { return name; }
			set { name = value; }
		}
		
		private bool active;
		public bool Active {
			get { return active; }
			set { active = value; }
		}
	}
}
