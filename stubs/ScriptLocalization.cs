// Stand-in for the I2 Localization plug-in: the English terms that DailyBonusController fills in.
namespace I2.Loc {
	public static class ScriptLocalization {
		public const string day="Day {0}";
		public const string bonus_ticket="Tickets: {0}";
		public const string bonus_coin="Coins: {0}";
	}
}
