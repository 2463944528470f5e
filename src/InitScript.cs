/*
 * Exposes the last awakened instance statically and adds to the saved gem count.
 */
using UnityEngine;

namespace InitScriptName
{
	public class InitScript : MonoBehaviour {

		public static InitScript Instance;

		void Awake () {
			Instance = this;
		}

		public void AddGems(int count)
		{
			PlayerPrefs.SetInt("Gems", PlayerPrefs.GetInt("Gems") + count);
		}
	}
}
