// Stands in for EA's interop types: an in-memory model in place of Enterprise Architect's repository.
using System.Collections.Generic;

namespace EA {
	public class Repository {
		private readonly List<Package> mPackages = new List<Package>();
		private readonly List<Element> mElements = new List<Element>();
		private readonly List<Diagram> mDiagrams = new List<Diagram>();
		private Diagram mCurrentDiagram;

		/// <summary>The ID of the diagram last reloaded, 0 before any reload.</summary>
		public int ReloadedDiagramID { get; set; }

		public Package AddPackage(string name) {
			Package package = new Package { PackageID = mPackages.Count + 1, Name = name };
			mPackages.Add(package);
			return package;
		}

		public Element AddElement(Package package, string name) {
			Element element = new Element { ElementID = mElements.Count + 1, PackageID = package.PackageID, Name = name };
			mElements.Add(element);
			return element;
		}

		public Diagram AddDiagram() {
			Diagram diagram = new Diagram { DiagramID = mDiagrams.Count + 1 };
			mDiagrams.Add(diagram);
			return diagram;
		}

		public void OpenDiagram(int diagramID) {
			mCurrentDiagram = mDiagrams.Find(d => d.DiagramID == diagramID);
		}

		/// <summary>Null while no diagram is open.</summary>
		public Diagram GetCurrentDiagram() {
			return mCurrentDiagram;
		}

		public Element GetElementByID(int elementID) {
			return mElements.Find(e => e.ElementID == elementID);
		}

		public Package GetPackageByID(int packageID) {
			return mPackages.Find(p => p.PackageID == packageID);
		}

		public void ReloadDiagram(int diagramID) {
			ReloadedDiagramID = diagramID;
		}
	}
}
