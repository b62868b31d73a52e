/*
 * Builds the scene once for the run, so every test shares one DailyBonusController, one sound
 * pool, one set of particle systems and the same in-memory save. Each test first sets the day
 * number and the next bonus date it needs. Sound and particle counts only grow across tests, so
 * each test reads them before acting and compares the difference afterwards.
 */
using System;
using System.Linq;
using UnityEngine;
using Xunit;

public class DailyBonusTests {

	static DailyBonusController bonus;
	static DataController data=DataController.instance;

	//	The scene is built once for the run
	static DailyBonusTests(){
		Program.buildScene();
		bonus=DailyBonusController.instance;
	}

	/// <summary>
	/// Counts the sources that are playing this type's clip. Play never clears isPlaying, so the
	/// count only rises.
	/// </summary>
	static int playing(AudioType type){
		MenuSoundController sound=MenuSoundController.instance;
		return sound.pool.Count(source=>source.isPlaying && source.clip==sound.clips[(int)type]);
	}

	static string state(DailyBonus day){
		// An active claim button wins over the claimed marker, which wins over the wait marker;
		// "none" means none of them is active.
		return day.claimButtonGO.activeSelf ? "claim" : day.claimedGO.activeSelf ? "claimed" : day.waitGO.activeSelf ? "wait" : "none";
	}

	//	Seconds left in a wait label "hh:mm:ss"
	static double secondsLeft(DailyBonus day){
		// For example, "01:02:03" gives 1*3600+2*60+3 = 3723.
		int[] parts=day.waitTimeLeftLabel.text.Split(':').Select(int.Parse).ToArray();
		return parts[0]*3600+parts[1]*60+parts[2];
	}

	[Fact]
	public void menuStartOpensDayOneOnNewSave(){
		// Day 0 with 0 ticks acts as a new save whose bonus date is long past.
		data.lastClaimedDailyBonusDayNumber=0;
		data.nextBonusDate=new DateTime(0);
		// Hidden first, so the open panel must come from the frame's startup action.
		bonus.container.SetActive(false);
		Engine.runFrame();
		Assert.True(DailyBonusController.isOpen);
		Assert.Equal("Day 1",bonus.dailyBonuses[0].dayLabel.text);
		Assert.Equal("claim",state(bonus.dailyBonuses[0]));
	}

	[Fact]
	public void claimDayOneGivesItsTicketOnceAndSetsTheSlots(){
		data.lastClaimedDailyBonusDayNumber=0;
		// A date of today makes the bonus due now.
		data.nextBonusDate=DateTime.Today;
		DailyBonusController.display();
		int coins=data.coins;
		int tickets=data.tickets;
		int coinSounds=playing(AudioType.COIN_COUNTING);
		int ticketParticles=MenuController.instance.ticketParticles.particleCount;

		bonus.buttonClaimNowClicked();
		Assert.Equal(coins,data.coins);
		Assert.Equal(tickets+1,data.tickets);
		Assert.Equal(coinSounds,playing(AudioType.COIN_COUNTING));
		Assert.Equal(ticketParticles+1,MenuController.instance.ticketParticles.particleCount);
		// After a claim the next date moves to the following midnight.
		Assert.Equal(DateTime.Today.AddDays(1),data.nextBonusDate);
		Assert.False(DailyBonusController.isOpen);

		// Expected slots for a streak at day 1: the first slot holds one big ticket, the middle
		// slots hold small tickets with small or big coins, and the last holds multiple tickets
		// with big coins.
		string[] states={"claimed","wait","wait","wait"};
		bool[] ticketBig={true,false,false,false};
		bool[] ticketSmall={false,true,true,false};
		bool[] ticketMultiple={false,false,false,true};
		bool[] coinSmall={false,true,false,false};
		bool[] coinBig={false,false,true,true};
		for(int i=0;i<4;i++){
			DailyBonus day=bonus.dailyBonuses[i];
			Assert.Equal("Day "+(i+1),day.dayLabel.text);
			Assert.Equal(states[i],state(day));
			Assert.Equal(ticketBig[i],day.giftTicketBig.activeSelf);
			Assert.Equal(ticketSmall[i],day.giftTicketSmall.activeSelf);
			Assert.Equal(ticketMultiple[i],day.giftTicketMultiple.activeSelf);
			Assert.Equal(coinSmall[i],day.giftCoinSmall.activeSelf);
			Assert.Equal(coinBig[i],day.giftCoinBig.activeSelf);
			if(i>0){
				// Slot i waits until midnight i days ahead. The range allows for time passing
				// between the claim and this check, and for the label's whole seconds.
				double toMidnight=(DateTime.Today.AddDays(i)-DateTime.Now).TotalSeconds;
				Assert.InRange(secondsLeft(day),toMidnight-2,toMidnight+1);
			}
		}

		// A second claim on the same day adds no ticket and no particle.
		bonus.buttonClaimNowClicked();
		Assert.Equal(tickets+1,data.tickets);
		Assert.Equal(ticketParticles+1,MenuController.instance.ticketParticles.particleCount);
	}

	[Fact]
	public void streakGoesOnFromTodayAndStartsAgainAfterAMissedDay(){
		// With day 2 claimed and today due, the claim gives day 3: 5000 coins, one ticket, a
		// coin-counting sound and coin particles.
		data.lastClaimedDailyBonusDayNumber=2;
		data.nextBonusDate=DateTime.Today;
		int coins=data.coins;
		int tickets=data.tickets;
		int coinSounds=playing(AudioType.COIN_COUNTING);

		bonus.buttonClaimNowClicked();
		Assert.Equal(3,data.lastClaimedDailyBonusDayNumber);
		Assert.Equal(coins+5000,data.coins);
		Assert.Equal(tickets+1,data.tickets);
		Assert.Equal(coinSounds+1,playing(AudioType.COIN_COUNTING));
		Assert.True(SharedMenusController.instance.coinParticles.isPlaying);
		// The slots are then relabeled to start at the claimed day, Day 3 through Day 6.
		Assert.Equal("Day 3",bonus.dailyBonuses[0].dayLabel.text);
		Assert.Equal("Day 6",bonus.dailyBonuses[3].dayLabel.text);

		// A date of yesterday means a day was missed, so the streak restarts at day 1, which gives
		// no coins.
		data.nextBonusDate=DateTime.Today.AddDays(-1);
		bonus.buttonClaimNowClicked();
		Assert.Equal(1,data.lastClaimedDailyBonusDayNumber);
		Assert.Equal(coins+5000,data.coins);
	}

	[Fact]
	public void closeButtonClicksAndHides(){
		// Closing plays one click sound and hides the panel.
		DailyBonusController.display();
		int clicks=playing(AudioType.UI_CLICK);
		bonus.buttonCloseClicked();
		Assert.Equal(clicks+1,playing(AudioType.UI_CLICK));
		Assert.False(DailyBonusController.isOpen);
	}
}
