/*
 * Shows a gained present in a mail report and, for units and runes, splits its name into a
 * bindable name line and quality line. Each of the three Property fields backs a data-bound value,
 * exposed both as the Property object for binding and as a plain get/set wrapper.
 */
using Data;
using DictionaryInfo;
using EZData;
using Braredex.Vikings.Server.API.Dictionary;

namespace Veltelix
{
    public class ReportMailGainItem : global::ReportMailGainItem
    {
	    private readonly Property<string> _privateOnlyNameProperty = new Property<string>();
	    private readonly Property<string> _privateQualityProperty = new Property<string>();
	    private readonly Property<bool> _privateHasQualityProperty = new Property<bool>();

	    public ReportMailGainItem(PresentData present) 
			: base(present)
        {	
        }

	    public Property<string> OnlyNameProperty
	    {
		    get { return _privateOnlyNameProperty; }
	    }

	    public string OnlyName
	    {
		    get { return OnlyNameProperty.GetValue(); }
		    set { OnlyNameProperty.SetValue(value); }
	    }

	    public Property<string> QualityProperty
	    {
		    get { return _privateQualityProperty; }
	    }

	    public string Quality
	    {
		    get { return QualityProperty.GetValue(); }
		    set { QualityProperty.SetValue(value); }
	    }

	    public Property<bool> HasQualityProperty
	    {
		    get { return _privateHasQualityProperty; }
	    }

	    public bool HasQuality
	    {
		    get { return HasQualityProperty.GetValue(); }
		    set { HasQualityProperty.SetValue(value); }
	    }

	    protected override string GetMainColor()
        {
            return "[6B3005]";
        }

        protected override string GetSimpleColor()
        {
            return "[5e5e5d]";
        }

        protected override string GetMaterialBackgroundPath()
        {
            return "materialClassBackground/material_background";
        }
	    protected override void CreateControls()
	    {
		    base.CreateControls();
		    // Only unit and rune presents carry a quality.
		    HasQuality = _present.Type == PresentType.Unit || _present.Type == PresentType.Rune;
			if (HasQuality)
			{
				// Name must contain a line break here. The text before the first break becomes
				// OnlyName and the next line becomes Quality, so "Archer\nRare" gives "Archer" and
				// "Rare".
				var splitted = Name.Split('\n');
				OnlyName = splitted[0];
				Quality = splitted[1];
			}
	    }
    }


}
