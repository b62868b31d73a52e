/*
 * Gives static access to the scene's coin particle system, found once and then cached; a claimed
 * coin bonus starts it.
 */
using UnityEngine;

public class SharedMenusController : MonoBehaviour {

	public ParticleSystem coinParticles;

	private static SharedMenusController _instance=null;
	public static SharedMenusController instance{
		get{
			if(_instance==null){
				_instance=FindObjectOfType<SharedMenusController>();
			}
			return _instance;
		}
	}

	public static void playCoinParticles(){
		instance.coinParticles.Play();
	}
}
