#:include src/*.cs
#:include stubs/*.cs
using UnityEngine.UI;

Popup popup = new Popup();
popup.buttons = new Button[] { new Button() };
popup.InitAndListenLanguageChange();
popup.Open();
popup.HandleInAnimation();
UI.NotifyLanguageChanged();
popup.Close();
popup.HandleOutAnimation();

public class Popup : AnimatedPopup, UILanguageChangedListener {

	public void Open() {
		PlayAnimation("In");
		Print();
	}

	public void Close() {
		PlayOutAnimation("Out", Print);
	}

	public void HandleLanguageChanged() {
		Print();
	}

	void Print() {
		Console.WriteLine(animator.state + " " + buttons[0].interactable);
	}

}
