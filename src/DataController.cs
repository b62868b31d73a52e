/*
 * Reads and writes save values through PlayerPrefs from one lazily created instance. Per-car
 * values live under the key model+"_"+name, so each model keeps its own levels, selections and
 * purchase flag, and different models never share a key. Unset ints read as 0: upgrade levels
 * start at zero, selections at index 0, and a car counts as not purchased. The daily bonus streak
 * is kept as the last claimed day number plus the next bonus date, stored as a tick string. Coins
 * only change through addCoins, while tickets are set directly.
 */
using System;
using UnityEngine;

public class DataController {

	public enum CoinTransactionType {
		DAILYBONUS
	}

	private static DataController _instance=null;
	public static DataController instance{
		get{
			if(_instance==null){
				_instance=new DataController();
			}
			return _instance;
		}
	}

	/// <summary>
	/// For example, getForCar("roadster","maxSpeedUpgradeLevel") reads the key
	/// "roadster_maxSpeedUpgradeLevel" and gives 0 while that key is unset.
	/// </summary>
	private int getForCar(string model,string name){
		return PlayerPrefs.GetInt(model+"_"+name);
	}
	private void setForCar(string model,string name,int value){
		PlayerPrefs.SetInt(model+"_"+name,value);
	}
	/// <summary>
	/// Reads, then writes the value plus one, so the first call on an unset key stores 1.
	/// </summary>
	private void increaseForCar(string model,string name){
		setForCar(model,name,getForCar(model,name)+1);
	}

	public int getMaxSpeedUpgradeLevelForCar(string model){
		return getForCar(model,"maxSpeedUpgradeLevel");
	}
	public int getBrakingUpgradeLevelForCar(string model){
		return getForCar(model,"brakingUpgradeLevel");
	}
	public int getHandlingUpgradeLevelForCar(string model){
		return getForCar(model,"handlingUpgradeLevel");
	}
	public int getAccelerationUpgradeLevelForCar(string model){
		return getForCar(model,"accelerationUpgradeLevel");
	}
	public int getNitroUpgradeLevelForCar(string model){
		return getForCar(model,"nitroUpgradeLevel");
	}

	public void increaseMaxSpeedUpgradeLevel(string model){
		increaseForCar(model,"maxSpeedUpgradeLevel");
	}
	/// <summary>
	/// Writes the same key that getBrakingUpgradeLevelForCar reads.
	/// </summary>
	public void increaseBrakingSpeedUpgradeLevel(string model){
		increaseForCar(model,"brakingUpgradeLevel");
	}
	/// <summary>
	/// Writes the same key that getHandlingUpgradeLevelForCar reads.
	/// </summary>
	public void increaseStrafeSpeedUpgradeLevel(string model){
		increaseForCar(model,"handlingUpgradeLevel");
	}
	public void increaseAccelerationUpgradeLevel(string model){
		increaseForCar(model,"accelerationUpgradeLevel");
	}
	public void increaseNitroUpgradeLevel(string model){
		increaseForCar(model,"nitroUpgradeLevel");
	}

	public int getLastSelectedColorForCar(string model){
		return getForCar(model,"lastSelectedColor");
	}
	public void setLastSelectedColorForCar(string model,int index){
		setForCar(model,"lastSelectedColor",index);
	}
	public int getLastSelectedDecalForCar(string model){
		return getForCar(model,"lastSelectedDecal");
	}
	public void setLastSelectedDecalForCar(string model,int index){
		setForCar(model,"lastSelectedDecal",index);
	}
	public int getLastSelectedTiresForCar(string model){
		return getForCar(model,"lastSelectedTires");
	}
	public void setLastSelectedTiresForCar(string model,int index){
		setForCar(model,"lastSelectedTires",index);
	}

	/// <summary>
	/// Only a stored 1 counts; an unset key reads 0 and gives false.
	/// </summary>
	public bool isCarPurchased(string model){
		return getForCar(model,"purchased")==1;
	}
	public void setCarPurchased(string model,bool purchased){
		setForCar(model,"purchased",purchased ? 1 : 0);
	}

	/// <summary>
	/// An unset value reads 0, so no day has been claimed yet.
	/// </summary>
	public int lastClaimedDailyBonusDayNumber{
		get{
			return PlayerPrefs.GetInt("lastClaimedDailyBonusDayNumber");
		}
		set{
			PlayerPrefs.SetInt("lastClaimedDailyBonusDayNumber",value);
		}
	}

	//	Kept as ticks; never set, it is the first day of the calendar
	public DateTime nextBonusDate{
		get{
			// The default "0" gives 0 ticks. long.Parse throws if the stored string is not a
			// number, and the result has an unspecified Kind because only the ticks are stored.
			return new DateTime(long.Parse(PlayerPrefs.GetString("nextBonusDate","0")));
		}
		set{
			PlayerPrefs.SetString("nextBonusDate",value.Ticks.ToString());
		}
	}

	public int coins{
		get{
			return PlayerPrefs.GetInt("coins");
		}
	}
	/// <summary>
	/// Stores the current total plus amount, so 0 plus 5000 stores 5000. Nothing bounds the sum.
	/// </summary>
	public void addCoins(int amount,CoinTransactionType type){
		PlayerPrefs.SetInt("coins",coins+amount);
	}

	public int tickets{
		get{
			return PlayerPrefs.GetInt("tickets");
		}
		set{
			PlayerPrefs.SetInt("tickets",value);
		}
	}
}
