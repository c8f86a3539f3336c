/*
 * Three kinds of modifier; Value, numbered zero, is what an unset field holds.
 */
using UnityEngine;

namespace StaticData {
	public enum ModifierType {
		Value,
		Percentage,
		BasePercentage
	}
}
