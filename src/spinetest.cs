/*
 * Switches a Spine skeleton's animation on a half-second timer, from looping idle to a one-shot
 * move, and then holds for one step.
 */
using UnityEngine;
using Spine;
using Spine.Unity;

public class spinetest : MonoBehaviour {

	public SkeletonAnimation unit;

	float tick;
	int count;
	// Use this for initialization
	void Start () {
		tick = 0.0f;
		count = 0;
	}
	
	// Update is called once per frame
	void Update () {
		tick += Time.deltaTime;

		if(tick >= 0.5f)
		{
			// Resetting to zero drops any overshoot, so each step can last slightly more than 0.5
			// seconds.
			tick = 0.0f;
			count ++;

			// The count runs 1, 2, 3 and then resets, so a full cycle takes 1.5 seconds.
			switch(count)
			{
			case 1:
				unit.loop = true;
				unit.AnimationName = "idle";
				break;
			case 2:
				unit.loop = false;
				unit.AnimationName = "move";
				break;
			case 3:
				count = 0;
				break;
			}
		}
		
	}
}
