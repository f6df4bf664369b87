/// <summary>
/// Supplies the localized captions, instructions and button label for the promo code activation
/// window and the gifts notice, each read from Language.listId on every access.
/// </summary>
public class XPromoCode
{
	public string YouGotGiftsCaption { get { return Language.listId["id11548"]; } }
	public string ActivationPromoCodeCaption { get { return Language.listId["id11591"]; } }
	public string ActivationPromoCodeInstructions { get { return Language.listId["id11592"]; } }
	public string ActivationPromoCodeInstructions_Text { get { return Language.listId["id11593"]; } }
	public string ActivationPromoCodeEnter { get { return Language.listId["id11594"]; } }
	public string InsertBtn { get { return Language.listId["id11601"]; } }
}
