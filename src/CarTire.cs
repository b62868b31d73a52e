/*
 * Names one of a car's available tires by its index, with a folder string.
 */
using System;

[Serializable]
public class CarTire {
	public int index;
	public string folder;
}
