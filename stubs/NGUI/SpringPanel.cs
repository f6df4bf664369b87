using UnityEngine;

// Stand-in for NGUI: moves a panel to a position with a spring's strength; here it arrives at once.
public class SpringPanel : MonoBehaviour
{
	public Vector3 target;

	public float strength;

	public static SpringPanel Begin(GameObject go, Vector3 pos, float strength)
	{
		SpringPanel spring = go.GetComponent<SpringPanel>() ?? go.AddComponent<SpringPanel>();
		spring.target = pos;
		spring.strength = strength;
		go.transform.localPosition = pos;
		return spring;
	}
}
