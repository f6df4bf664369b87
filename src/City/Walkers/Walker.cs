using UnityEngine;

namespace City.Walkers
{
	/// <summary>A figure walking in the city; it shows its animations through its Animation.</summary>
	public class Walker : MonoBehaviour
	{
		public float Speed = 200f;

		public void PlayAnimation(string name, bool loop, float fadeLength)
		{
			Animation animation = GetComponent<Animation>();
			if (animation != null)
			{
				animation.wrapMode = loop ? WrapMode.Loop : WrapMode.Once;
				animation.CrossFade(name, fadeLength);
			}
		}
	}
}
