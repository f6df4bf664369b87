/*
 * Switches a skill tree node between colored and black-and-white looks by swapping shaders on its
 * widgets. InitParameters finds the shaders once and collects the labels, research widgets and
 * arrow sprites. It gives every label its own material so that changing one label's shader leaves
 * the others alone; OnDestroy destroys those materials. The Update methods pick a shader from the
 * learned or available flag and apply it to the collected lists.
 */
using System.Linq;
using System.Collections.Generic;
using UnityEngine;

namespace Veltelix
{
	public class SkillContextBinding : global::SkillContextBinding
	{
		#region Variables

		private Shader _shaderBlackWhite;
		private Shader _shaderColored;

		private Shader _shaderLabelColored;
		private Shader _shaderLabelBlackAndWhite;

		private Texture _labelTexture;

		private List<UILabel> _labels = new List<UILabel>();

		private List<UISprite> _researchSprites = new List<UISprite>();
		private List<UITexture> _researchTextures = new List<UITexture>();
		private List<UISprite> _arrowsSprites = new List<UISprite>();
		private List<UISprite> _prerequisiteArrowsSprites = new List<UISprite>();

		#endregion

		#region Methods

		protected override void InitParameters()
		{
			// Unity's Shader.Find returns null for a shader that is not included in the build.
			_shaderColored = Shader.Find("Unlit/Transparent Colored");
			_shaderBlackWhite = Shader.Find("Unlit/BW1");
			_shaderLabelColored = Shader.Find("Unlit/Text");
			_shaderLabelBlackAndWhite = Shader.Find("Unlit/BW Text");

			_labels = GetComponentsInChildren<UILabel>(true).ToList();
			
			for (var i = 0; i < _labels.Count; i++)
			{
				_labels[i].material = new Material(_shaderLabelColored);
			}

			// Includes inactive children, so widgets that are hidden now are still switched later.
			_researchSprites = _researchBlock.GetComponentsInChildren<UISprite>(true).ToList();
			_researchTextures = _researchBlock.GetComponentsInChildren<UITexture>(true).ToList();

			// The arrow block and prerequisite arrows are optional; their lists stay empty when
			// these are absent.
			if (_arrowBlock != null)
			{
				_arrowsSprites = _arrowBlock.GetComponentsInChildren<UISprite>(true).ToList();
			}

			if (PrerequisiteArrows != null)
			{
				_prerequisiteArrowsSprites = PrerequisiteArrows.GetComponentsInChildren<UISprite>(true).ToList();
			}
		}

		/// <summary>
		/// Destroys the labels' own material instances made in InitParameters.
		/// </summary>
		protected override void OnDestroy()
		{
			base.OnDestroy();
			for (var i = 0; i < _labels.Count; i++)
			{
				Destroy(_labels[i].material);
			}
		}

		protected override void UpdateLevel()
		{
			// For level 3 of 5, appends " 3/5" to the localized level text.
			var maxLevel = _dictionarySkill.MaxLevel.ToString();
			var level = _heroSkillLevel.ToString();

			var progress = string.Format(" {0}/{1}", level, maxLevel);		

			LevelCaption.text = Language.Researches_Dialog.Level + progress;
		}

		protected override void UpdateWidgets(bool learned)
		{
			var shader = learned ? _shaderColored : _shaderBlackWhite;

			for (var i = 0; i < _researchSprites.Count; i++)
			{
				// Each loop stops at the first widget that already has the target shader, matched
				// by name, and leaves the rest unchanged, so every list is expected to switch as a
				// whole.
				if (_researchSprites[i].shader && _researchSprites[i].shader.name == shader.name)
				{
					break;
				}

				_researchSprites[i].shader = shader;
			}

			for (var i = 0; i < _researchTextures.Count; i++)
			{
				if (_researchTextures[i].shader && _researchTextures[i].shader.name == shader.name)
				{
					break;
				}

				_researchTextures[i].shader = shader;
			}

			if (_arrowBlock != null)
			{
				for (var i = 0; i < _arrowsSprites.Count; i++)
				{
					if (_arrowsSprites[i].shader && _arrowsSprites[i].shader.name == shader.name)
					{
						break;
					}

					_arrowsSprites[i].shader = shader;
				}
			}
		}

		protected override void UpdateArrows(bool learned)
		{
			var shader = learned ? _shaderColored : _shaderBlackWhite;

			if (_arrowBlock != null)
			{
				for (var i = 0; i < _arrowsSprites.Count; i++)
				{
					if (_arrowsSprites[i].shader && _arrowsSprites[i].shader.name == shader.name)
					{
						break;
					}

					_arrowsSprites[i].shader = shader;
				}
			}
		}

		protected override void UpdateIsAvailable(bool available)
		{
			if (IsAvailable != null)
			{
				IsAvailable.SetActive(available);
			}

			// The availability object is toggled even when there are no prerequisite arrows; only
			// the shader switch returns early.
			if (PrerequisiteArrows == null)
			{
				return;
			}

			var shader = available ? _shaderColored : _shaderBlackWhite;
			for (int i = 0; i < _prerequisiteArrowsSprites.Count; i++)
			{
				if (_prerequisiteArrowsSprites[i].shader && _prerequisiteArrowsSprites[i].shader.name == shader.name)
				{
					break;
				}

				_prerequisiteArrowsSprites[i].shader = shader;
			}
		}

		protected override void UpdateLabels(bool learned)
		{
			var shader = learned ? _shaderLabelColored : _shaderLabelBlackAndWhite;

			for (var i = 0; i < _labels.Count; i++)
			{
				// Each label switches the shader of its own material instance, not a shared one.
				if (_labels[i].material.shader.name == shader.name)
				{
					break;
				}

				_labels[i].material.shader = shader;
			}
		}

		#endregion
	}
}
