using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class Clickable : Graphic{
	/// <summary>
	/// Adds no vertices, so this Graphic can still take raycasts for clicks while drawing nothing.
	/// </summary>
	protected override void OnFillVBO(List<UIVertex> vbo) {
		//override to stop it from filling verts
		return;
	} 
}
