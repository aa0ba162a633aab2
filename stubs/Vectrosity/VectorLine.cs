/*
 * Stand-in for the Vectrosity line-drawing plug-in (Vectrosity): a VectorLine draws nothing here; it
 * keeps the points it was given (points3) so what the game drew can be read back.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Vectrosity {
	public enum LineType { Continuous }

	public class VectorLine {
		/// <summary>The points of the line, as last given to the constructor or Resize.</summary>
		public List<Vector3> points3;
		internal string name;
		internal Color color;
		internal Material material;
		internal float width;
		internal LineType lineType;
		internal bool autoDraw;

		public VectorLine(string name, Vector3[] points, Color color, Material material, float width, LineType lineType) {
			this.name = name;
			this.color = color;
			this.material = material;
			this.width = width;
			this.lineType = lineType;
			points3 = new List<Vector3>(points ?? new Vector3[0]);
		}

		/// <summary>The plug-in redraws the line every frame from here on; the stand-in only notes it.</summary>
		public void Draw3DAuto() {
			autoDraw = true;
		}

		/// <summary>Replaces the points.</summary>
		public void Resize(Vector3[] points) {
			points3 = new List<Vector3>(points ?? new Vector3[0]);
		}
	}
}
