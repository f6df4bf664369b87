/// <summary>Says whether an item can be used or bought now, explaining a refusal; the answer goes to the handler.</summary>
public interface IItemActionValidator
{
	void ValidateUse(DictionaryInfo.Item item, ParameterHandler<bool> resultHandler);

	void ValidateBuy(DictionaryInfo.Item item, ParameterHandler<bool> resultHandler);

	void ValidateBuyAndUse(DictionaryInfo.Item item, ParameterHandler<bool> resultHandler);
}
