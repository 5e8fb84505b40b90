#:package xunit.v3@3.2.2
#:include src/*.cs
#:include stubs/*.cs
using UnityEngine.UI;
using Xunit;

public class AnimatedPopupTests : AnimatedPopup, UILanguageChangedListener {

	int languageChanges;

	public AnimatedPopupTests() {
		buttons = new Button[] { new Button(), new Button() };
		Init();
	}

	public void HandleLanguageChanged() {
		languageChanges++;
	}

	[Fact]
	public void Open() {
		PlayAnimation("In");
		Assert.Equal("In", animator.state);
		Assert.DoesNotContain(buttons, b => b.interactable);
		HandleInAnimation();
		Assert.DoesNotContain(buttons, b => !b.interactable);
	}

	[Fact]
	public void Close() {
		int called = 0;
		PlayOutAnimation("Out", () => called = 1);
		PlayOutAnimation("Out", () => called = 2);
		HandleOutAnimation();
		Assert.Equal(2, called);
		Assert.DoesNotContain(buttons, b => b.interactable);
	}

	[Fact]
	public void LanguageChange() {
		InitAndListenLanguageChange();
		UI.NotifyLanguageChanged();
		Assert.Equal(1, languageChanges);
	}

}
