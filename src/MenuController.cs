using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Start queues the daily bonus display when a bonus can be claimed, then runs the first queued
/// action. Each later action runs only when executeNextStartupAction is called again.
/// </summary>
public class MenuController : MonoBehaviour {

	public ParticleSystem ticketParticles;

	private Queue<Action> startupActions=new Queue<Action>();

	private static MenuController _instance=null;
	public static MenuController instance{
		get{
			if(_instance==null){
				_instance=FindObjectOfType<MenuController>();
			}
			return _instance;
		}
	}

	void Start(){
		if(DailyBonusController.canClaimBonus){
			startupActions.Enqueue(DailyBonusController.display);
		}
		executeNextStartupAction();
	}

	/// <summary>
	/// Adds count particles; the tests expect one particle for each ticket claimed.
	/// </summary>
	public static void playTicketParticles(int count){
		instance.ticketParticles.Emit(count);
	}

	public static void executeNextStartupAction(){
		// An empty queue does nothing, so calling again after the last action has no effect.
		if(instance.startupActions.Count>0){
			instance.startupActions.Dequeue()();
		}
	}
}
