using UnityEngine;

/// <summary>The effect of a combination completed: the images of the four stones and their classes, made anew each time it starts.</summary>
public class CraftCompleteEffect : MonoBehaviour
{
	public UITexture currentImage1;
	public UITexture currentImage2;
	public UITexture currentImage3;
	public UITexture currentImage4;
	public UITexture currentClass1;
	public UITexture currentClass2;
	public UITexture currentClass3;
	public UITexture currentClass4;

	public void Init()
	{
		currentImage1 = new UITexture();
		currentImage2 = new UITexture();
		currentImage3 = new UITexture();
		currentImage4 = new UITexture();
		currentClass1 = new UITexture();
		currentClass2 = new UITexture();
		currentClass3 = new UITexture();
		currentClass4 = new UITexture();
	}
}
