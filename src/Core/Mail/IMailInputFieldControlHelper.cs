/// <summary>The skin's heights of the letter's text field: its background's and the field's with one line.</summary>
public interface IMailInputFieldControlHelper
{
	int BackgroundBaseHeight();

	int InputFieldBaseHeight();
}
