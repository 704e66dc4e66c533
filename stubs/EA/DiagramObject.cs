// Stands in for EA's interop types: an element's object on a diagram. Colours and widths are
// held in memory, so Update has nothing to write.
namespace EA {
	public class DiagramObject {
		public int ElementID { get; set; }
		public int FontColor { get; set; }
		public int BackgroundColor { get; set; }
		public int BorderColor { get; set; }
		public int BorderLineWidth { get; set; }

		public bool Update() {
			return true;
		}
	}
}
