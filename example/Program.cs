/*
 * Builds a menu scene of four daily bonus slots, a four-source sound pool with one clip per
 * AudioType, and the coin and ticket particle controllers, then runs it the way the engine would.
 * Each object registers itself when it is constructed, so the instance properties find these
 * through FindObjectOfType; buildScene must therefore run before any of them is read. One
 * Engine.runFrame calls MenuController.Start, which runs DailyBonusController.display when
 * canClaimBonus holds. Main then claims the bonus and prints the slots before and after, and
 * finally prints a car's stats and upgrade prices, raises each upgrade once, and prints them
 * again.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

//	Plays the engine's and the menu scene's part
public class Program {

	//	Makes the menu scene's objects as the scene holds them
	public static void buildScene(){
		DailyBonusController dailyBonusController=new DailyBonusController();
		dailyBonusController.container=new GameObject();
		dailyBonusController.container.SetActive(false);
		dailyBonusController.dailyBonuses=new List<DailyBonus>();
		// Four slots; DailyBonusTests walks indices 0 to 3 and expects the labels Day 1 to Day 4
		// on a new streak.
		for(int i=0;i<4;i++){
			dailyBonusController.dailyBonuses.Add(new DailyBonus{
				dayLabel=new Text(),
				giftLabel=new Text(),
				giftTicketSmall=new GameObject(),
				giftTicketBig=new GameObject(),
				giftTicketMultiple=new GameObject(),
				giftCoinSmall=new GameObject(),
				giftCoinBig=new GameObject(),
				claimButtonGO=new GameObject(),
				waitGO=new GameObject(),
				claimedGO=new GameObject(),
				waitTimeLeftLabel=new Text()
			});
		}

		MenuSoundController menuSoundController=new MenuSoundController();
		// playFromPool takes the first source that is not playing, so at most four clips sound at
		// once.
		menuSoundController.pool=new List<AudioSource>();
		for(int i=0;i<4;i++){
			menuSoundController.pool.Add(new AudioSource());
		}
		// The index follows AudioType order: UI_CLICK reads clips[0] and COIN_COUNTING reads
		// clips[1].
		menuSoundController.clips=new AudioClip[]{new AudioClip(),new AudioClip()};

		// Not stored in a variable: the Object constructor keeps it in Object.objects, where
		// SharedMenusController.instance finds it.
		new SharedMenusController{coinParticles=new ParticleSystem()};
		new MenuController{ticketParticles=new ParticleSystem()};
	}

	public static void Main(){
		buildScene();
		// The frame calls Start on each MonoBehaviour not yet started. On an empty save
		// nextBonusDate reads as 0 ticks.
		Engine.runFrame();
		Console.WriteLine("Daily bonus open: "+DailyBonusController.isOpen);
		printDays();

		DailyBonusController.instance.buttonClaimNowClicked();
		Console.WriteLine("Claimed: coins "+DataController.instance.coins+", tickets "+DataController.instance.tickets+", daily bonus open: "+DailyBonusController.isOpen);
		printDays();

		CarData car=new CarData{
			model="roadster",
			price=60000,
			maxSpeed=180f,
			braking=120f,
			handling=140f,
			acceleration=55f,
			nitro=3f,
			availableColors=new CarColor[]{new CarColor{index=0},new CarColor{index=1}},
			availableDecals=new CarDecal[]{new CarDecal{index=0},new CarDecal{index=1}},
			availableTires=new CarTire[]{new CarTire{index=0,folder="street"},new CarTire{index=1,folder="sport"}}
		};
		printCar(car);
		// Each call adds 1 to a level saved under "roadster_" plus the stat's key, so with the
		// test's steps max speed goes from 180 to 187.8.
		car.increaseMaxSpeedUpgradeLevel();
		car.increaseBrakingUpgradeLevel();
		car.increaseHandlingUpgradeLevel();
		car.increaseAccelerationUpgradeLevel();
		car.increaseNitroUpgradeLevel();
		Console.WriteLine("Each upgrade raised once:");
		printCar(car);
	}

	static void printDays(){
		foreach(DailyBonus day in DailyBonusController.instance.dailyBonuses){
			// Checked in this order: an active claim button means "claim", an active claimed
			// marker means "claimed", and anything else shows the wait label.
			string state=day.claimButtonGO.activeSelf ? "claim" : day.claimedGO.activeSelf ? "claimed" : "wait "+day.waitTimeLeftLabel.text;
			Console.WriteLine("  "+day.dayLabel.text+" | "+day.giftLabel.text.Replace("\n",", ")+" | "+state);
		}
	}

	static void printCar(CarData car){
		Console.WriteLine(car.model+": max speed "+car.upgradedMaxSpeed+" ("+car.upgradeMaxSpeedPrice+")"
			+", braking "+car.upgradedBraking+" ("+car.upgradeBrakingPrice+")"
			+", handling "+car.upgradedHandling+" ("+car.upgradeHandlingPrice+")"
			+", acceleration "+car.upgradedAcceleration+" ("+car.upgradeAccelerationPrice+")"
			+", nitro "+car.upgradedNitro+" ("+car.upgradeNitroPrice+")");
	}
}
