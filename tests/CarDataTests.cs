/*
 * Checks that CarData upgrades, selections and purchase state read back through the save values
 * kept per model. Each upgrade is raised in turn, and every stat and price is compared against its
 * value before that step. A second model is used to check that upgrades stay with their own model.
 */
using System;
using Xunit;

public class CarDataTests {

	//	Each test has its own models, so their save values start unset
	static CarData newCar(string model,int price){
		return new CarData{
			model=model,
			price=price,
			maxSpeed=180f,
			braking=120f,
			handling=140f,
			acceleration=55f,
			nitro=3f,
			availableColors=new CarColor[]{new CarColor{index=0},new CarColor{index=1},new CarColor{index=2}},
			availableDecals=new CarDecal[]{new CarDecal{index=0},new CarDecal{index=1}},
			availableTires=new CarTire[]{new CarTire{index=0},new CarTire{index=1}}
		};
	}

	static float[] stats(CarData car){
		return new float[]{car.upgradedMaxSpeed,car.upgradedBraking,car.upgradedHandling,car.upgradedAcceleration,car.upgradedNitro};
	}

	static int[] prices(CarData car){
		return new int[]{car.upgradeMaxSpeedPrice,car.upgradeBrakingPrice,car.upgradeHandlingPrice,car.upgradeAccelerationPrice,car.upgradeNitroPrice};
	}

	[Fact]
	public void eachUpgradeMovesOnlyItsOwnStatAndPrice(){
		CarData car=newCar("upgraded",60000);
		CarData other=newCar("notUpgraded",60000);
		Action[] upgrades={car.increaseMaxSpeedUpgradeLevel,car.increaseBrakingUpgradeLevel,car.increaseHandlingUpgradeLevel,car.increaseAccelerationUpgradeLevel,car.increaseNitroUpgradeLevel};
		// Per-level stat gains: max speed 7.8, braking and handling 7.5, acceleration 3, nitro 1.
		float[] statSteps={260f*0.03f,250f*0.03f,250f*0.03f,100f*0.03f,1f};
		// The price rise per level for each stat, in the same order as statSteps.
		int[] priceSteps={3000,2000,3000,3000,6000};
		for(int i=0;i<upgrades.Length;i++){
			float[] statsBefore=stats(car);
			int[] pricesBefore=prices(car);
			upgrades[i]();
			for(int j=0;j<upgrades.Length;j++){
				// Compared to 3 decimal places because the stat values are floats.
				Assert.Equal(statsBefore[j]+(i==j ? statSteps[j] : 0f),stats(car)[j],3);
				Assert.Equal(pricesBefore[j]+(i==j ? priceSteps[j] : 0),prices(car)[j]);
			}
		}
		// Its keys differ from "upgraded", so its stats stay at their base values with level 0.
		Assert.Equal(new float[]{180f,120f,140f,55f,3f},stats(other));
	}

	[Fact]
	public void selectedItemsReadBackAndUnsetOnesAreTheFirst(){
		CarData car=newCar("chosen",0);
		// The test expects the same array element back, not a copy.
		car.lastSelectedColor=car.availableColors[2];
		car.lastSelectedDecal=car.availableDecals[1];
		car.lastSelectedTire=car.availableTires[1];
		Assert.Same(car.availableColors[2],car.lastSelectedColor);
		Assert.Same(car.availableDecals[1],car.lastSelectedDecal);
		Assert.Same(car.availableTires[1],car.lastSelectedTire);

		// Unset selections read as index 0, so they give the first item of each array.
		CarData neverSet=newCar("neverChosen",0);
		Assert.Same(neverSet.availableColors[0],neverSet.lastSelectedColor);
		Assert.Same(neverSet.availableDecals[0],neverSet.lastSelectedDecal);
		Assert.Same(neverSet.availableTires[0],neverSet.lastSelectedTire);
	}

	[Fact]
	public void freeCarIsOwnedAndPricedCarOnlyOnceSet(){
		// A price of 0 counts as purchased with no stored flag, while a priced car follows the
		// stored flag both ways.
		Assert.True(newCar("free",0).isPurchased);
		CarData car=newCar("priced",60000);
		Assert.False(car.isPurchased);
		car.isPurchased=true;
		Assert.True(car.isPurchased);
		car.isPurchased=false;
		Assert.False(car.isPurchased);
	}
}
