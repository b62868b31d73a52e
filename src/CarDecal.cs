/*
 * Names one of a car's available decals by its index.
 */
using System;

[Serializable]
public class CarDecal {
	public int index;
}
