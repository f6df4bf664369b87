// Stand-in for the EZData library: a binding of a boolean property to an NGUI object.
public abstract class NguiBooleanBinding : CustomBindingTemplate<bool>
{
}
