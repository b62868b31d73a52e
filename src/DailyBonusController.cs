/*
 * Runs the daily bonus popup. It decides from the unbiased clock and DataController's stored next
 * date and last claimed day whether a bonus can be claimed, fills four day cards, and pays the
 * reward when one is claimed. calculateBonus must run before canClaim or nextBonusDayNumber are
 * read, because it refreshes them, and it also restarts the streak when a day was missed. While
 * the container is open, Update redraws the cards about once a second so the countdowns tick.
 * Closing, whether by button or after a claim, moves MenuController on to its next startup action.
 */
using UnityEngine;
using System.Collections;
using System;
using System.Collections.Generic;
using UnityEngine.UI;

public class DailyBonusController : MonoBehaviour {

	public GameObject container;
	public List<DailyBonus> dailyBonuses;

	private float lastUpdate;

	private int nextBonusDayNumber;
	private bool canClaim;

	/// <summary>
	/// Looked up lazily with FindObjectOfType and cached; the static members go through it, so
	/// without this component in the scene it stays null.
	/// </summary>
	private static DailyBonusController _instance=null;
	public static DailyBonusController instance{
		get{
			if(_instance==null){
				_instance=FindObjectOfType<DailyBonusController>();
			}
			return _instance;
		}
	}

	public static bool isOpen{
		get{
			return instance.container.activeSelf;
		}
	}

	void Start(){
		updateDays ();
	}

	void Update(){
		// lastUpdate starts at 0, so the first open frame redraws at once when more than one
		// second of game time has passed.
		if (isOpen && lastUpdate<Time.time-1) {
			lastUpdate=Time.time;
			updateDays();
		}
	}

	public static bool canClaimBonus{
		get{
			instance.calculateBonus();
			return instance.canClaim;
		}
	}

	public void buttonClaimNowClicked(){
		calculateBonus ();
		if (canClaim) {
			// Saving the streak day and setting the next date to tomorrow's midnight before paying
			// means calculateBonus later that day finds today before nextBonusDate and blocks a
			// second claim.
			DataController.instance.lastClaimedDailyBonusDayNumber=nextBonusDayNumber;
			DataController.instance.nextBonusDate=UnbiasedTime.Instance.Now().Date.AddDays(1);

			DailyBonus dailyBonusToReceive=bonusForDay(nextBonusDayNumber);

			DataController.instance.addCoins(dailyBonusToReceive.coins,DataController.CoinTransactionType.DAILYBONUS);
			DataController.instance.tickets+=dailyBonusToReceive.tickets;

			updateDays();

			hide();

			if(dailyBonusToReceive.coins>0){
				MenuSoundController.instance.playFromPool(AudioType.COIN_COUNTING);
				SharedMenusController.playCoinParticles();
			}
			if(dailyBonusToReceive.tickets>0){
				MenuController.playTicketParticles(dailyBonusToReceive.tickets);
			}
		}
	}

	/// <summary>
	/// Compares calendar dates in three cases. If today equals the saved date, the next streak day
	/// is claimable. If today is earlier, that day waits. If today is later, a day was missed and
	/// the streak restarts at day 1 with today saved as the date. Example: last claimed 3 with next
	/// date yesterday gives day 1, claimable, and last claimed reset to 0. The reset is written
	/// even when called from the canClaimBonus getter.
	/// </summary>
	private void calculateBonus(){
		if (UnbiasedTime.Instance.Now ().Date == DataController.instance.nextBonusDate.Date) {
			nextBonusDayNumber=DataController.instance.lastClaimedDailyBonusDayNumber+1;
			canClaim=true;
		} else if(UnbiasedTime.Instance.Now ().Date<DataController.instance.nextBonusDate.Date){
			canClaim=false;
			nextBonusDayNumber=DataController.instance.lastClaimedDailyBonusDayNumber+1;
		}else if(UnbiasedTime.Instance.Now ().Date>DataController.instance.nextBonusDate.Date){
			nextBonusDayNumber=1;
			DataController.instance.nextBonusDate=UnbiasedTime.Instance.Now().Date;
			DataController.instance.lastClaimedDailyBonusDayNumber=0;
			canClaim=true;
		}
	}

	private void updateDays(){
		calculateBonus ();

		// The strip starts one day before the next bonus so the last claimed day stays visible,
		// but never below day 1: next day 5 shows days 4 to 7, next day 1 shows 1 to 4. The loop
		// fills dailyBonuses[0] to [3], so the list needs at least four entries.
		int currentDayNumber = Mathf.Max (nextBonusDayNumber - 1, 1);
		int currentDailyBonusIndex = 0;
		for (int i=currentDayNumber; i<currentDayNumber+4; i++) {
			DailyBonus dailyBonusToEdit=dailyBonuses[currentDailyBonusIndex];
			DailyBonus dailyBonusForBackend=bonusForDay(i);

			dailyBonusToEdit.dayLabel.text=string.Format(I2.Loc.ScriptLocalization.day,i);

			string bonusContentString = string.Empty;
			// More than one ticket shows the multiple icon, one ticket with coins the small one,
			// and one ticket alone the big one.
			if (dailyBonusForBackend.tickets > 0) {
				bonusContentString += string.Format (I2.Loc.ScriptLocalization.bonus_ticket, dailyBonusForBackend.tickets);
				if(dailyBonusForBackend.tickets>1){
					dailyBonusToEdit.giftTicketMultiple.SetActive(true);
					dailyBonusToEdit.giftTicketSmall.SetActive(false);
					dailyBonusToEdit.giftTicketBig.SetActive(false);
				}else{
					if(dailyBonusForBackend.coins>0){
						dailyBonusToEdit.giftTicketMultiple.SetActive(false);
						dailyBonusToEdit.giftTicketSmall.SetActive(true);
						dailyBonusToEdit.giftTicketBig.SetActive(false);
					}else{
						dailyBonusToEdit.giftTicketMultiple.SetActive(false);
						dailyBonusToEdit.giftTicketSmall.SetActive(false);
						dailyBonusToEdit.giftTicketBig.SetActive(true);
					}
				}
			} else {
				dailyBonusToEdit.giftTicketMultiple.SetActive(false);
				dailyBonusToEdit.giftTicketSmall.SetActive(false);
				dailyBonusToEdit.giftTicketBig.SetActive(false);
			}
			if (dailyBonusForBackend.coins > 0) {
				// Only amounts above 2000 get the big coin icon; day 2's 2000 still gets the small
				// one.
				if(dailyBonusForBackend.coins>2000){
					dailyBonusToEdit.giftCoinBig.SetActive(true);
					dailyBonusToEdit.giftCoinSmall.SetActive(false);
				}else{
					dailyBonusToEdit.giftCoinSmall.SetActive(true);
					dailyBonusToEdit.giftCoinBig.SetActive(false);
				}
				bonusContentString += string.Format ("\n<color=\"#ffd800\">"+I2.Loc.ScriptLocalization.bonus_coin+"</color>", dailyBonusForBackend.coins.ToString ("N0"));
			} else {
				dailyBonusToEdit.giftCoinSmall.SetActive(false);
				dailyBonusToEdit.giftCoinBig.SetActive(false);
			}
			dailyBonusToEdit.giftLabel.text=bonusContentString;

			// When canClaim is false, the next day itself falls through to the countdown branch
			// instead of showing a claim button.
			if(i==nextBonusDayNumber && canClaim){
				//	Ready to claim
				dailyBonusToEdit.claimButtonGO.SetActive(true);
				dailyBonusToEdit.claimedGO.SetActive(false);
				dailyBonusToEdit.waitGO.SetActive(false);
			}else if(i<nextBonusDayNumber){
				//	Claimed
				dailyBonusToEdit.claimButtonGO.SetActive(false);
				dailyBonusToEdit.claimedGO.SetActive(true);
				dailyBonusToEdit.waitGO.SetActive(false);
			}else{
				//	Wait for it
				DateTime dateToCountdown=DataController.instance.nextBonusDate.Date.AddDays(i-nextBonusDayNumber);
				TimeSpan timeSpanFromNow = dateToCountdown-UnbiasedTime.Instance.Now();
				int hoursLeft=timeSpanFromNow.Hours;
				int minutesLeft=timeSpanFromNow.Minutes;
				int secondsLeft=timeSpanFromNow.Seconds;

				dailyBonusToEdit.claimButtonGO.SetActive(false);
				dailyBonusToEdit.claimedGO.SetActive(false);
				dailyBonusToEdit.waitGO.SetActive(true);
				dailyBonusToEdit.waitTimeLeftLabel.text=string.Format("{0:00}:{1:00}:{2:00}",hoursLeft+timeSpanFromNow.Days*24,minutesLeft,secondsLeft);
			}
			currentDailyBonusIndex++;
		}
	}

	/// <summary>
	/// Days 1 to 3 give 0, 2000 and 5000 coins with one ticket each; day 4 onward, and any number
	/// below 1, gives 7000 coins and 2 tickets.
	/// </summary>
	private DailyBonus bonusForDay(int daynumber){
		DailyBonus dailyBonus = new DailyBonus ();
		if (daynumber == 1) {
			dailyBonus.coins=0;
			dailyBonus.tickets=1;
		} else if (daynumber == 2) {
			dailyBonus.coins=2000;
			dailyBonus.tickets=1;
		} else if (daynumber == 3) {
			dailyBonus.coins=5000;
			dailyBonus.tickets=1;
		} else {
			dailyBonus.coins=7000;
			dailyBonus.tickets=2;
		}
		return dailyBonus;
	}

	/// <summary>
	/// The container is switched on only after the current frame ends, so isOpen stays false until
	/// then.
	/// </summary>
	public IEnumerator displayDelayed(){
		yield return new WaitForEndOfFrame ();
		container.SetActive (true);
	}

	public static void display(){
		instance.StartCoroutine (instance.displayDelayed ());
	}

	public void buttonCloseClicked(){
		MenuSoundController.instance.playFromPool (AudioType.UI_CLICK);
		hide ();
	}

	/// <summary>
	/// Each call advances the startup action chain, including the call made right after a claim.
	/// </summary>
	public void hide(){
		container.SetActive (false);

		MenuController.executeNextStartupAction ();
	}
}
