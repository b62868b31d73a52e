/*
 * Plays menu sounds on a pool of sources, choosing each clip by its AudioType through the shared
 * clips array.
 */
using System.Collections.Generic;
using UnityEngine;

public enum AudioType {
	UI_CLICK,
	COIN_COUNTING
}

public class MenuSoundController : MonoBehaviour {

	public List<AudioSource> pool;
	//	One clip for each AudioType, in its order
	public AudioClip[] clips;

	private static MenuSoundController _instance=null;
	public static MenuSoundController instance{
		get{
			if(_instance==null){
				_instance=FindObjectOfType<MenuSoundController>();
			}
			return _instance;
		}
	}

	/// <summary>
	/// If every source is playing, the request is dropped without a sound.
	/// </summary>
	public void playFromPool(AudioType type){
		foreach(AudioSource source in pool){
			if(!source.isPlaying){
				source.clip=clips[(int)type];
				source.Play();
				return;
			}
		}
	}
}
