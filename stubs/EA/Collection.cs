// Stands in for EA's interop types: a list of model objects.
using System.Collections.Generic;

namespace EA {
	public class Collection {
		private readonly List<object> mItems = new List<object>();

		public short Count {
			get { return (short)mItems.Count; }
		}

		public dynamic GetAt(short index) {
			return mItems[index];
		}

		public void Add(object item) {
			mItems.Add(item);
		}
	}
}
