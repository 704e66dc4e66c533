// Stands in for EA's interop types: a diagram of the in-memory model.
namespace EA {
	public class Diagram {
		public int DiagramID { get; set; }
		public Collection DiagramObjects { get; } = new Collection();
		public Collection SelectedObjects { get; } = new Collection();
	}
}
