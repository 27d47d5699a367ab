/*
 * Three vertical placement choices: top, centre or bottom.
 */
using icml;
using icml.prototypes;
using kha;

namespace gui {
	public enum VerticalAlignment {
		Top,
		Center,
		Bottom
	}
}
