/*
 * Plays the attached AudioSource at start, and restarts it with clip1 or clip2 only when
 * change_music gets an index different from the last one.
 */
using UnityEngine;

[RequireComponent(typeof(AudioSource))]
public class ingame_music : MonoBehaviour {

	public AudioClip clip1;
	public AudioClip clip2;
	private int running_clip = -1;

	// Use this for initialization
	void Start () {
		GetComponent<AudioSource>().Play ();
	}

	public void change_music(int i)
	{
		if (running_clip == i)
			return;
		GetComponent<AudioSource> ().Stop ();
		// Any index other than 1, such as 0 or 2, selects clip2.
		if (i == 1) {
			GetComponent<AudioSource> ().clip = clip1;
			running_clip = i;
		}
		else
		{
			GetComponent<AudioSource> ().clip = clip2;
			running_clip = i;
		}
		GetComponent<AudioSource>().Play();
	}
}
