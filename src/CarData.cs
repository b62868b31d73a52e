/*
 * Describes one car model: its base stats, upgrade caps, engine sound, camera and exhaust
 * placement, and the colors, decals and tires it offers. Player state is kept in DataController,
 * keyed by model: upgrade levels, ownership and the last chosen colour, decal and tyre. These are
 * read from and written to there, not stored here. Upgraded stats and upgrade prices are worked
 * out again on every read from the stored levels, so they change as soon as an increase method
 * runs.
 */
using UnityEngine;
using System;

[System.Serializable]
public class CarData {
	/// <summary>
	/// Every DataController call below is keyed by model, so two entries with the same model share
	/// one set of upgrades, purchases and selections.
	/// </summary>
	public string model;

	//Unique index applied only at runtime
	[NonSerialized] public int index;
	public int price;
	public bool hasExtraLife;
	public float maxSpeed;
	public float braking;
	public float handling;
	public float acceleration;
	public float nitro;

	/// <summary>
	/// The increase methods below do not read these caps; keeping a level within its cap is left to
	/// the code that calls them.
	/// </summary>
	public int maxSpeedMaxUpgrades;
	public int brakingMaxUpgrades;
	public int handlingMaxUpgrades;
	public int accelerationMaxUpgrades;
	public int nitroMaxUpgrades;

	public int engineSoundID;
	public float enginePitchModifier;

	public float xRotationFactor=3.15f;

	public Vector2 size;
	public Vector3 hoodCameraOffset;
	public Vector3 backCameraOffset;
	public Vector3[] exhaustPositions;

	public CarColor[] availableColors;

	public CarDecal[] availableDecals;

	public CarTire[] availableTires;

	public int maxSpeedUpgradeLevel{
		get{
			return DataController.instance.getMaxSpeedUpgradeLevelForCar(model);
		}
	}
	public int brakingUpgradeLevel{
		get{
			return DataController.instance.getBrakingUpgradeLevelForCar(model);
		}
	}
	public int handlingUpgradeLevel{
		get{
			return DataController.instance.getHandlingUpgradeLevelForCar(model);
		}
	}
	public int accelerationUpgradeLevel{
		get{
			return DataController.instance.getAccelerationUpgradeLevelForCar(model);
		}
	}
	public int nitroUpgradeLevel{
		get{
			return DataController.instance.getNitroUpgradeLevelForCar(model);
		}
	}

	/// <summary>
	/// Each level adds 3% of the matching Constants ceiling: base 180 at level 2 gives
	/// 180+2*260*0.03=195.6.
	/// </summary>
	public float upgradedMaxSpeed{
		get{
			return maxSpeed+maxSpeedUpgradeLevel*Constants.topMaxSpeed*0.03f;
		}
	}
	public float upgradedBraking{
		get{
			return braking+brakingUpgradeLevel*Constants.topBraking*0.03f;
		}
	}
	public float upgradedHandling{
		get{
			return handling+handlingUpgradeLevel*Constants.topHandling*0.03f;
		}
	}
	public float upgradedAcceleration{
		get{
			return acceleration+accelerationUpgradeLevel*Constants.topAcceleration*0.03f;
		}
	}
	/// <summary>
	/// Nitro rises by a flat 1 per level rather than by a share of a ceiling.
	/// </summary>
	public float upgradedNitro{
		get{
			return nitro+nitroUpgradeLevel*1f;
		}
	}

	/// <summary>
	/// The price starts at a tenth of the car price, grows by a twentieth per level and is rounded
	/// down to a multiple of 100: price 25000 at level 2 gives (2500+2500)/100=50, so 5000. A car
	/// priced 0 upgrades for 0.
	/// </summary>
	public int upgradeMaxSpeedPrice{
		get{
			return Mathf.FloorToInt((price/10f+maxSpeedUpgradeLevel*price/20f)/100f)*100;
		}
	}
	public int upgradeAccelerationPrice{
		get{
			return Mathf.FloorToInt((price/10f+accelerationUpgradeLevel*price/20f)/100f)*100;
		}
	}
	public int upgradeHandlingPrice{
		get{
			return Mathf.FloorToInt((price/10f+handlingUpgradeLevel*price/20f)/100f)*100;
		}
	}
	/// <summary>
	/// Braking uses two thirds of the usual rates and nitro twice them; with price 25000 at level
	/// 0, braking gives 1666.7/100, floored to 16, so 1600, and nitro gives 5000.
	/// </summary>
	public int upgradeBrakingPrice{
		get{
			return Mathf.FloorToInt((price/15f+brakingUpgradeLevel*price/30f)/100f)*100;
		}
	}
	public int upgradeNitroPrice{
		get{
			return Mathf.FloorToInt((price/5f+nitroUpgradeLevel*price/10f)/100f)*100;
		}
	}

	public void increaseMaxSpeedUpgradeLevel(){
		DataController.instance.increaseMaxSpeedUpgradeLevel(model);
	}
	/// <summary>
	/// The DataController methods for braking and handling are named BrakingSpeed and StrafeSpeed;
	/// these wrappers map the stat names onto them.
	/// </summary>
	public void increaseBrakingUpgradeLevel(){
		DataController.instance.increaseBrakingSpeedUpgradeLevel(model);
	}
	public void increaseHandlingUpgradeLevel(){
		DataController.instance.increaseStrafeSpeedUpgradeLevel(model);
	}
	public void increaseAccelerationUpgradeLevel(){
		DataController.instance.increaseAccelerationUpgradeLevel(model);
	}
	public void increaseNitroUpgradeLevel(){
		DataController.instance.increaseNitroUpgradeLevel(model);
	}

	/// <summary>
	/// The stored value is an index into availableColors and must stay in range. The setter stores
	/// the colour's own index field, so that field must equal its array position for get to return
	/// the same colour; decals and tires work the same way.
	/// </summary>
	public CarColor lastSelectedColor{
		get{
			int lastSelectedColorIndex=DataController.instance.getLastSelectedColorForCar(model);
			return availableColors[lastSelectedColorIndex];
		}
		set{
			DataController.instance.setLastSelectedColorForCar(model,value.index);
		}
	}
	public CarDecal lastSelectedDecal{
		get{
			int lastSelectedDecalIndex=DataController.instance.getLastSelectedDecalForCar(model);
			return availableDecals[lastSelectedDecalIndex];
		}
		set{
			DataController.instance.setLastSelectedDecalForCar(model,value.index);
		}
	}
	public CarTire lastSelectedTire{
		get{
			int lastSelectedTireIndex=DataController.instance.getLastSelectedTiresForCar(model);
			return availableTires[lastSelectedTireIndex];
		}
		set{
			DataController.instance.setLastSelectedTiresForCar(model,value.index);
		}
	}
	/// <summary>
	/// Builds a new tire on every read with only folder set; it is neither taken from
	/// availableTires nor stored.
	/// </summary>
	public CarTire lowPolyTires{
		get{
			return new CarTire{
				folder="lowpoly"
			};
		}
	}

	/// <summary>
	/// A price of 0 counts as owned without any stored record, so setting false on such a car still
	/// reads back true.
	/// </summary>
	public bool isPurchased{
		get{
			return price==0 || DataController.instance.isCarPurchased(model);
		}
		set{
			DataController.instance.setCarPurchased(model,value);
		}
	}
}
