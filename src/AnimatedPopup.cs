/*
 * Plays named Animator states on a popup and locks its buttons while an animation runs;
 * HandleInAnimation unlocks them, and HandleOutAnimation runs the handler stored by
 * PlayOutAnimation. Init must run before any animation call, since it sets animator.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public class AnimatedPopup : MonoBehaviour {

	public Button[] buttons;
	
	[HideInInspector] public Animator animator;
	protected Action outAnimationHandler;
	
	public void Init() {
		animator = GetComponent<Animator>();
	}
	
	public void InitAndListenLanguageChange() {
		Init();
		UI.AddLanguageChangedListener((UILanguageChangedListener)this);
	}
	
	protected void PlayAnimation(string animationName) {
		animator.Play(animationName);
		SetButtonsInteractable(false);
	}
	
	protected void PlayOutAnimation(string animationName, Action animationEndHandler) {
		// The handler stays stored after it runs, so later HandleOutAnimation calls run it again
		// until it is replaced.
		outAnimationHandler = animationEndHandler;
		PlayAnimation(animationName);
	}
	
	public void HandleInAnimation() {
		SetButtonsInteractable(true);
	}
	
	public void HandleOutAnimation() {
		if (outAnimationHandler != null) {
			outAnimationHandler();
		}
	}
	
	/// <summary>
	/// An empty buttons array leaves nothing to change.
	/// </summary>
	protected void SetButtonsInteractable(bool enable) {
		for (int i = 0, len = buttons.Length; i < len; i++) {
			buttons[i].interactable = enable;
		}
	}

}
