/*
 * Collects listeners into one static event, and NotifyLanguageChanged calls every handler added so
 * far.
 */
using System;

public interface UILanguageChangedListener {

	void HandleLanguageChanged();

}

public static class UI {

	static event Action languageChanged;

	public static void AddLanguageChangedListener(UILanguageChangedListener listener) {
		languageChanged += listener.HandleLanguageChanged;
	}

	public static void NotifyLanguageChanged() {
		// The event is null until a listener registers, so notifying before then does nothing.
		if (languageChanged != null) {
			languageChanged();
		}
	}

}
