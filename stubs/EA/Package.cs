// Stands in for EA's interop types: a package of the in-memory model.
namespace EA {
	public class Package {
		public int PackageID { get; set; }
		public string Name { get; set; }
	}
}
