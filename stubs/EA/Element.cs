// Stands in for EA's interop types: a model element. Appearance values are kept per item so that
// they can be read back; the model is in memory, so Update has nothing to write.
using System.Collections.Generic;

namespace EA {
	public class Element {
		public int ElementID { get; set; }
		public int PackageID { get; set; }
		public string Name { get; set; }
		public Dictionary<int, int> Appearance { get; } = new Dictionary<int, int>();

		public void SetAppearance(int scope, int item, int value) {
			Appearance[item] = value;
		}

		public bool Update() {
			return true;
		}
	}
}
