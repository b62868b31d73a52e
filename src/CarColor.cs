/*
 * Names one of a car's available colors by its index.
 */
using System;

[Serializable]
public class CarColor {
	public int index;
}
