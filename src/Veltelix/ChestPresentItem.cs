/*
 * Present item that adds a bindable material-rarity texture and its own color tags for the Simple
 * material class. After the base applies the present data, item presents load the texture matching
 * their material class, and every other present type clears it to null.
 */
using Braredex.Vikings.Server.API.Dictionary;
using UnityEngine;
using EZData;

namespace Veltelix
{
	public class ChestPresentItem : global::ChestPresentItem
	{
		private readonly Property<Texture2D> _privateMaterialRarityTextureProperty = new Property<Texture2D>();

		public EZData.Property<Texture2D> MaterialRarityTextureProperty { get { return _privateMaterialRarityTextureProperty; }}
		
		public Texture2D MaterialRarityTexture
		{
			get
			{
				return MaterialRarityTextureProperty.GetValue();
			}
			set
			{
				MaterialRarityTextureProperty.SetValue(value);
			}
		}

		#region Method(s) : Instantiations

		public ChestPresentItem(Data.PresentData data, HintControl hint) : base(data, hint)
		{
		}

#endregion

		#region Method(s) : Overrides

		protected override string GetMaterialColor(MaterialClassType materialClass, bool isHint)
		{
			switch (materialClass)
			{
				case MaterialClassType.Simple:
					// Hint text and normal text get different hex color tags; every other class
					// falls back to the base colors.
					return isHint ? "[6f6f77]" : "[3d3a38]";

			}

			return base.GetMaterialColor(materialClass, isHint);
		}

		protected override void ApplyPresentData()
		{
			base.ApplyPresentData();

			switch (_presentData.Type) 
			{
				case Braredex.Vikings.Server.API.Dictionary.PresentType.Item:
					// The resource path ends in the numeric value of the material class, so a
					// class value of 3 loads material_background3.
					SetImageFromResource(MaterialRarityTextureProperty, "materialClassBackground/material_background" + (int) _presentData.MaterialClassType, false, false);
					break;
				default:
					MaterialRarityTexture = null;
					break;
			}
		}
		
		#endregion
	}
}
