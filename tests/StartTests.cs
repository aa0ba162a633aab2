/*
 * Starts new games under the Play host and checks the opening: splash, calendar, tutorial text and
 * the language chosen from the locale, by issuing waits and commands and reading shown texts.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class StartTests {
	[Fact]
	public void NewGameShowsSplashCalendarAndTutorialThenDaysGoBy() {
		using (Play play = new Play()) {
			Assert.Contains("[off] Tutorial.Appstart", play.Do("wait 4.2"));
			Assert.Equal("Jan  1", play.Text("Manager.timetext"));
			Assert.StartsWith("Hi! My name is Eva.", play.Text("Tutorial.saytext"));
			// Sixty more seconds of play move the calendar on by one day.
			play.Do("wait 60");
			Assert.Equal("Jan  2", play.Text("Manager.timetext"));
			Assert.Empty(play.Errors);
		}
	}

	[Fact]
	public void KoreanLocaleStartsInKorean() {
		using (Play play = new Play(lang: "ko_KR.UTF-8")) {
			play.Do("wait 5");
			Assert.Equal(23, LocalizingCTRL.languagemode);
			Assert.Equal(Korean.month[0] + " " + Korean.day[0], play.Text("Manager.timetext"));
		}
	}

	[Fact]
	public void FrenchLocaleStartsInFrench() {
		using (Play play = new Play(lang: "fr_FR.UTF-8")) {
			// No wait runs before these checks, so the locale has already set the language mode
			// and start texts when the Play is built.
			Assert.Equal(13, LocalizingCTRL.languagemode);
			Assert.Equal(French.UIBase[1], play.Text("StartLocalizing.ui[1]"));
		}
	}

	[Fact]
	public void TutorialNamesTheRivalsAndPlaysToItsEnd() {
		using (Play play = new Play()) {
			play.Do("wait 5", "Tutorial.PressNext", "wait 3", "Tutorial.PressNext", "wait 3");
			play.Do("set Tutorial.autos[0] Kim", "Tutorial.EnemyNameCall", "wait 4");
			Assert.Equal(English.tutorial1[4], play.Text("Tutorial.saytext"));
			play.Do("Tutorial.Auto", "Tutorial.EnemyNameCall", "wait 3");
			// EnemyNames is private to MainviewCTRL, so it is read through play.Field, and the
			// typed name lands in its first slot.
			Assert.Equal("Kim", ((string[])play.Field(play.Get<MainviewCTRL>(), "EnemyNames"))[0]);
			// Nine more presses, steps 4 to 12, run the tutorial out, and then its base is hidden.
			for (int step = 4; step <= 12; step++) play.Do("Tutorial.PressNext", "wait 3");
			Assert.False(play.Get<Tutorial>().totalbase.activeInHierarchy);
			Assert.True(play.Get<Player>().tutorial);
			Assert.Empty(play.Errors);
		}
	}
}
