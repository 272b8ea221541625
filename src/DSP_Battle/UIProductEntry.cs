/*
 * Renders one item's row in a production statistics panel. Each update runs only at history step
 * levels 4 and 5 with a detail array present. It derives a peak from the 60 detail samples and
 * reads accumulated, consumed and produced amounts from the followed factory's stat pool. It then
 * picks a display divisor, writes the texts, uploads the samples to a compute buffer bound to the
 * graph material and draws through the statistics window's camera. Finally it reads the rendered
 * column back into the statGraph texture, refreshes the favorite highlights from
 * entryData.favoriteMask and sets the alert indicator and tooltip from a simulator evaluation;
 * _OnCreate must run first because it creates and binds the buffer.
 */
using System;
using System.Linq;
using System.Text;
using UnityEngine;
using UnityEngine.UI;

namespace DSP_Battle
{
	public class UIProductEntry : ManualBehaviour
	{
		public override void _OnCreate()
		{
			this.sb1 = new StringBuilder();
			this.sb2 = new StringBuilder();
			// 60 elements of 8 bytes: one long per detail sample, matching the 60-element SetData
			// upload in _OnUpdate.
			this.productBuffer = new ComputeBuffer(60, 8);
			this.material = this.statGraph.material;
			// Bound once here, so later SetData calls change what the shader reads without
			// rebinding.
			this.material.SetBuffer("_Dataset", this.productBuffer);
			// A null button throws on subscription; the error is logged, and any buttons after it
			// stay unsubscribed.
			try
			{
				this.favoriteBtn1.OnButtonClick += this.OnFavoriteButtonClick;
				this.favoriteBtn2.OnButtonClick += this.OnFavoriteButtonClick;
				this.favoriteBtn3.OnButtonClick += this.OnFavoriteButtonClick;
			}
			catch (Exception ex)
			{
				Debug.LogError(ex);
			}
		}

		public override void _OnDestroy()
		{
			try
			{
				this.favoriteBtn1.OnButtonClick -= this.OnFavoriteButtonClick;
				this.favoriteBtn2.OnButtonClick -= this.OnFavoriteButtonClick;
				this.favoriteBtn3.OnButtonClick -= this.OnFavoriteButtonClick;
			}
			catch (Exception ex)
			{
				Debug.LogError(ex);
			}
			this.entryData = null;
			// Release frees the GPU memory, and clearing the field keeps a second destroy from
			// releasing it again.
			if (this.productBuffer != null)
			{
				this.productBuffer.Release();
				this.productBuffer = null;
			}
			this.itemIcon = null;
			this.favoriteBtn1 = null;
			this.favoriteBtn2 = null;
			this.favoriteBtn3 = null;
			this.itemName = null;
			this.productLabel = null;
			this.consumeLabel = null;
			this.productText = null;
			this.consumeText = null;
			this.productUnitLabel = null;
			this.consumeUnitLabel = null;
			this.accumulatedText = null;
			this.peakText = null;
			this.statGraph = null;
			this.rectTransform = null;
			this.material = null;
			this.sb1 = null;
			this.sb2 = null;
		}

		public override bool _OnInit()
		{
			return true;
		}

		public override void _OnFree()
		{
		}

		public override void _OnOpen()
		{
		}

		public override void _OnClose()
		{
		}

		public override void _OnUpdate()
		{
			int timeLevel = GameStatData.historyStepLevel;
			// Level 0 fails the 4/5 test below, so nothing is refreshed during the tutorial.
			if (GameMain.history.tutorial)
			{
				timeLevel = 0;
			}
			// entryData is dereferenced without a check, so it must be assigned before the first
			// update.
			if ((timeLevel == 4 || timeLevel == 5) && this.entryData.detail != null)
			{
				long peak = this.ComputePeak(this.entryData.detail);
				// The modulo keeps a non-negative followFactoryId inside the pool.
				GameStatData statData = GameMain.statistics.production.factoryStatPool[GameStatData.followFactoryId % GameMain.statistics.production.factoryStatPool.Length];
				NetStatData netData = GameMain.statistics.production.factoryStatPool[GameStatData.followFactoryId % GameMain.statistics.production.factoryStatPool.Length].netData;
				long accumulated = netData[this.entryData.itemId];
				// Accumulated never shows above the peak.
				if (accumulated > peak)
				{
					accumulated = peak;
				}
				long[] levelDetailData = statData.consumeRegister.levelDetailData;
				// A missing register array counts as zero; otherwise itemId must be a valid index
				// into it.
				long consumed = (levelDetailData == null) ? 0L : levelDetailData[this.entryData.itemId];
				long cappedConsumed = consumed;
				int assemblerSpeed = LDB.items.Select(this.entryData.itemId).prefabDesc.assemblerSpeed;
				GameHistoryData history = GameMain.history;
				// Caps consumption at 10000 / assemblerSpeed × (solarEnergyLossRate × 0.9 + 0.1) ×
				// GetTechPropertyConsume(907) × 60; for example, speed 10000 with loss rate 1 and
				// a tech value of 1 gives a cap of 60.
				if (cappedConsumed > (long)(10000f / assemblerSpeed * (history.solarEnergyLossRate * 0.9f + 0.1f) * history.currentTech.GetTechPropertyConsume(907) * 60f))
				{
					cappedConsumed = (long)(10000f / assemblerSpeed * (history.solarEnergyLossRate * 0.9f + 0.1f) * history.currentTech.GetTechPropertyConsume(907) * 60f);
				}
				levelDetailData = statData.productRegister.levelDetailData;
				long produced = (levelDetailData == null) ? 0L : levelDetailData[this.entryData.itemId];
				// Produced and accumulated are scaled by the level (4 or 5) but consumed is not;
				// for example, 120 produced at level 4 shows as 480.
				produced *= timeLevel;
				accumulated *= timeLevel;
				double divisor = 0.0;
				int divisorLevel = 0;
				// With no positive peak the divisor is 1 and divisorLevel stays 0, so the texts
				// use the smallest format.
				if (peak <= 0L)
				{
					this.material.SetFloat("_Divisor", 1f);
				}
				else
				{
					this.lvDivisors = new double[]
					{
						1.0,
						10.0,
						60.0,
						600.0,
						2000.0,
						6000.0
					};
					long highest = Math.Max(Math.Max(this.entryData.production, this.entryData.consumption), peak);
					// Level 5 always uses divisor 600 and divisor level 3.
					if (timeLevel == 5)
					{
						divisor = this.lvDivisors[3];
						divisorLevel = 3;
					}
					else if (timeLevel == 4)
					{
						// Scans i = 2, 1, 0 and stops at the first i where highest ≤ lvDivisors[i]
						// × 30000, taking the divisor three slots higher. Because i = 2 gives the
						// largest bound (1,800,000), any highest up to that stops at once with
						// divisor 6000 and level 5; for example, 500,000 gives 6000. Above that
						// bound every test fails, and the loop ends on divisor 1, level 0.
						for (int i = 2; i >= 0; i--)
						{
							if (highest <= this.lvDivisors[i] * 30000.0)
							{
								divisor = this.lvDivisors[i + 3];
								divisorLevel = i + 3;
								break;
							}
							divisor = this.lvDivisors[i];
							divisorLevel = i;
						}
					}
					this.material.SetFloat("_Divisor", (float)divisor);
					this.ShowInText(divisorLevel);
				}
				this.productText.color = ((produced == 0L) ? this.zeroColor : this.productColor);
				this.productText.text = this.ToLevelString(produced, divisorLevel);
				// SetAllDirty and Invalidate make the Text rebuild its mesh with the new string in
				// this frame.
				this.productText.SetAllDirty();
				this.productText.cachedTextGenerator.Invalidate();
				this.consumeText.color = ((consumed == 0L) ? this.zeroColor : this.consumeColor);
				this.consumeText.text = this.ToLevelString(consumed, divisorLevel);
				this.consumeText.SetAllDirty();
				this.consumeText.cachedTextGenerator.Invalidate();
				this.accumulatedText.text = StatisticsWindow.ShortenNumber(accumulated);
				this.accumulatedText.SetAllDirty();
				this.accumulatedText.cachedTextGenerator.Invalidate();
                // The two texts read together as accumulated/peak.
                this.peakText.text = "/" + StatisticsWindow.ShortenNumber(peak);
				this.peakText.SetAllDirty();
				this.peakText.cachedTextGenerator.Invalidate();
				// Raised to 1.0 when the entry graph is drawn; inside this block the level is
				// already 4 or 5, so that happens whenever material is set.
				double graphOpacity = 0.01;
				// Ten passes, each drawing the window's grid mesh with gridMaterials[j] and
				// gridMPB[j] and then the entry graph, so both arrays need at least ten entries.
				for (int j = 0; j < 10; j++)
				{
					Graphics.DrawMesh(this.productionStatWindow.graphMesh, Vector3.zero, Quaternion.identity, this.productionStatWindow.gridMaterials[j], this.productionStatWindow.uiCamera.cullingMask, this.productionStatWindow.uiCamera, 0, this.productionStatWindow.gridMPB[j], false, false);
					if ((timeLevel == 5 || timeLevel == 4) && this.material != null)
					{
						for (int k = 0; k < 1; k++)
						{
							// With k = 0 this copies detail[0..59] into buffer[0..59], so detail
							// needs at least 60 elements.
							this.productBuffer.SetData<long>(this.entryData.detail, 10 * k, 60 * k, 60);
						}
						// _Params.x carries favoriteMask / 4 to the shader, and y is fixed at 1.
						this.material.SetVector("_Params", new Vector4(this.entryData.favoriteMask / 4f, 1f, 0f, 0f));
						Graphics.DrawMesh(this.productionStatWindow.graphMesh, Vector3.zero, Quaternion.identity, this.material, this.productionStatWindow.uiCamera.cullingMask, this.productionStatWindow.uiCamera, 0, null, false, false);
						graphOpacity = 1.0;
					}
				}
				this.lastTimeLevel = timeLevel;
				if (graphOpacity > 0.005)
				{
					try
					{
						// A series with no positive sample returns here, which also skips the
						// favorite and alert refresh below.
						if (!this.entryData.detail.Any((long d) => d > 0))
						{
							return;
						}
						// A 1×60 target: the camera renders into it, and ReadPixels then copies
						// that column into a new texture.
						RenderTexture renderTexture = RenderTexture.GetTemporary(1, 60, 0, RenderTextureFormat.ARGB64);
						RenderTexture previousTarget = this.productionStatWindow.uiCamera.targetTexture;
						// The camera's own target is swapped out only around Render and restored
						// straight after.
						this.productionStatWindow.uiCamera.targetTexture = renderTexture;
						RectTransform windowTransform = this.productionStatWindow.rectTransform;
						windowTransform.pivot = new Vector2(1f, 0f);
						// The pivot moves to the bottom right, and the height grows by rect.height
						// × divisor × 0.02 around the render; for example, height 100 with divisor
						// 600 adds 1200 to yMax.
						windowTransform.sizeDelta = new Vector2(0f, (float)(windowTransform.rect.yMax + windowTransform.rect.height * divisor * 0.02));
						this.productionStatWindow.uiCamera.Render();
						this.productionStatWindow.uiCamera.targetTexture = previousTarget;
						windowTransform.sizeDelta = new Vector2(0f, (float)(windowTransform.rect.yMax + windowTransform.rect.height * divisor * 0.02));
						RenderTexture previousActive = RenderTexture.active;
						// ReadPixels reads from the active render texture, so the temporary target
						// is made active and the previous one is restored afterwards.
						RenderTexture.active = renderTexture;
						if (this.statGraph.texture != null)
						{
							// Textures are not freed by garbage collection, so the previous one is
							// destroyed before a new one replaces it each frame.
							UnityEngine.Object.Destroy(this.statGraph.texture);
						}
						this.statGraph.texture = new Texture2D(1, 60, TextureFormat.ARGB32, false, false)
						{
							hideFlags = HideFlags.HideAndDontSave
						};
						((Texture2D)this.statGraph.texture).ReadPixels(new Rect(0f, 0f, 1f, 60f), 0, 0);
						Color32[] pixels = ((Texture2D)this.statGraph.texture).GetPixels32();
						for (int l = 0; l < 59; l++)
						{
							Color32 color = pixels[l];
							  // color.a + 255 is already at least 255, so Min yields 255 and
							  // pixels 0–58 end fully opaque; pixel 59 keeps the alpha that was
							  // read back.
							  color.a = (byte)Mathf.Min(255, color.a + 255 + (int)(graphOpacity * 255.0));
							pixels[l] = color;
						}
						((Texture2D)this.statGraph.texture).SetPixels32(pixels);
						((Texture2D)this.statGraph.texture).Apply();
						RenderTexture.active = previousActive;
						RenderTexture.ReleaseTemporary(renderTexture);
					}
					catch (Exception ex)
					{
						Debug.LogError(ex);
					}
				}
				if (graphOpacity < 0.5)
				{
					// When the entry graph was not drawn this frame, the divisor is set to a value
					// near zero.
					this.material.SetFloat("_Divisor", 1E-06f);
				}
				this.FavoriteButtonHighlighted();
				int itemId = this.entryData.itemId;
				// Notification slots are indexed by itemId − 1, with itemId 0 mapped to the last
				// slot.
				NotificationWindow.NotificationData notificationData = this.productionStatWindow.notificationWindow.notificationDatas[(itemId == 0) ? (this.productionStatWindow.notificationWindow.notificationDatas.Length - 1) : (itemId - 1)];
				int alertLevel = 0;
				int tooltipIndex = 0;
				string content = "";
				if (notificationData != null && notificationData.active)
				{
					// alertLevel is still 0 here, so the stat data comes from the first trigger,
					// read through its private statData field.
					UniverseSimulatorLink.Instance.GetEvalResult(UniverseSimulatorLink.getPrivateInstanceField<GameStatData>(typeof(NotificationUnit), notificationData.triggers[alertLevel], "statData"), itemId, out float score, out LimitedOrInsufficient issue);
					if (score < 0f)
					{
						// A negative score maps to (int)log10(−score) + 3, truncated toward zero
						// and capped at the last indicator: −20 gives 4, −0.5 gives 3 and −0.05
						// gives 2.
						alertLevel = (int)Mathf.Min((float)((int)Math.Log10(-(double)score) + 3), (float)(notificationData.alertIndicators.Length - 1));
					}
					else
					{
						// Scores below 1 keep level 0; from 1 the level is 4, and from 1.05 it is
						// 5.
						if (score >= 1f)
						{
							alertLevel = 4;
						}
						if (score >= 1.05f)
						{
							alertLevel = 5;
						}
						score *= 0.6f;
						// Remaps s = 0.6 × score through 1 − 1/(1 + 10s + 90s² + 729s³), then to a
						// percentage capped at 97: a score of 0.1 gives about 52, and a score of 1
						// gives 99.5, which is capped to 97.
						score = 1f - 1f / (1f + 10f * score + 90f * score * score + 729f * score * score * score);
						score = Mathf.Min(score * 100f, 97f);
					}

					// Insufficient selects tooltip 2 and Limited selects tooltip 1; any other
					// result keeps tooltip 0 with empty content. The tooltip text comes from
					// MaxReducible when it returns a value.
					UniverseSimulatorLink.Insufficient insufficient = issue as UniverseSimulatorLink.Insufficient;
					if (insufficient != null)
					{
						tooltipIndex = 2;
						UniverseSimulatorLink.MaxReduction maxReduction = insufficient.MaxReducible();
						if (maxReduction != null)
						{
							content = maxReduction.ToString();
						}
					}
					else
					{
						UniverseSimulatorLink.Limited limited = issue as UniverseSimulatorLink.Limited;
						if (limited != null)
						{
							tooltipIndex = 1;
							UniverseSimulatorLink.MaxReduction maxReduction = limited.MaxReducible();
							if (maxReduction != null)
							{
								content = maxReduction.ToString();
							}
						}
					}
				}
				if (notificationData == null)
				{
					return;
				}
				// Only the indicator at alertLevel is shown; all others are hidden.
				for (int m = 0; m < notificationData.alertIndicators.Length; m++)
				{
					if (m == alertLevel)
					{
						notificationData.alertIndicators[m].gameObject.SetActive(true);
					}
					else
					{
						notificationData.alertIndicators[m].gameObject.SetActive(false);
					}
				}
				UI.UIUtils.ToolTipText((IToolTipData)notificationData.tooltips[tooltipIndex], content);
			}
		}

		public long ComputePeak(long[] detail)
		{
			// Returns 0 when the entry has no detail array; otherwise the loops read samples 1–59
			// of the argument, skipping index 0.
			if (this.entryData.detail == null)
			{
				return 0L;
			}
			long sum = 0L;
			for (int i = 1; i < 60; i++)
			{
				sum += detail[i] * 3L * 360L;
			}
			// The peak is the larger of the highest sample × 360 and the sum of samples × 1080
			// divided by 179, plus 1. For example, with 59 samples of 10: the sum is 637,200,
			// divided by 179 gives 3559, plus 1 gives 3560; the highest sample gives 3600, so the
			// peak is 3600.
			long average = sum / 179L + 1L;
			long highest = 0L;
			for (int j = 1; j < 60; j++)
			{
				highest = Math.Max((long)(detail[j] * 360.0), highest);
			}
			return Math.Max(highest, average);
		}

		public void ShowInText(int level)
		{
		}

		public string ToLevelString(double value, int level)
		{
			string format;
			int threshold;
			// Levels 0–2 use one decimal with threshold 10, levels 3–4 use one decimal with 600,
			// and level 5 and above use two decimals with 60000.
			if (level < 3)
			{
				format = "F1";
				threshold = 10;
			}
			else if (level < 5)
			{
				format = "F1";
				threshold = 600;
			}
			else
			{
				format = "F2";
				threshold = 60000;
			}
			// At or above the threshold, the thousands text built from floor(value / 1000) is
			// returned only at level 2; other levels return the value in the chosen format. For
			// example, 12345 at level 2 uses 12.
			if (value >= threshold)
			{
				object thousands = "{0:N0}K".Format(Math.Floor(value * 0.001), Array.Empty<object>());
				return "{0}".Format((2 - level == 0) ? thousands : value.ToString(format), Array.Empty<object>());
			}
			// threshold / 10 is integer division (1, 60 or 6000). Values from there up to the
			// threshold are floored to whole numbers (75.37 at level 3 gives 75.0), and smaller
			// ones are floored to one decimal (12.34 gives 12.3).
			if (value >= threshold / 10)
			{
				return Math.Floor(value).ToString(format);
			}
			return (Math.Floor(value * 10.0) / 10.0).ToString(format);
		}

		public void OnFavoriteButtonClick(int _data)
		{
			if (this.entryData != null)
			{
				// XOR toggles the button's bits, so a second click clears what the first one set.
				this.entryData.favoriteMask ^= _data;
			}
		}

		public void FavoriteButtonHighlighted()
		{
			if (this.entryData == null)
			{
				this.favoriteBtn1.highlighted = false;
				this.favoriteBtn2.highlighted = false;
				this.favoriteBtn3.highlighted = false;
				return;
			}
			// A button lights only when every bit of its favorite constant is set in the mask.
			this.favoriteBtn1.highlighted = ((this.entryData.favoriteMask & UIStatisticsWindow.FAVORITE_1) == UIStatisticsWindow.FAVORITE_1);
			this.favoriteBtn2.highlighted = ((this.entryData.favoriteMask & UIStatisticsWindow.FAVORITE_2) == UIStatisticsWindow.FAVORITE_2);
			this.favoriteBtn3.highlighted = ((this.entryData.favoriteMask & UIStatisticsWindow.FAVORITE_3) == UIStatisticsWindow.FAVORITE_3);
		}

		public void SetTrans()
		{
			if (this.rectTransform != null)
			{
				// Lays entries out two columns wide with two rows per group: index 5 gives column
				// 1, row 0, group 1, so (1290, 305); index 2 gives (65, −150).
				int column = this.index % 2;
				int row = this.index / 2 % 2;
				int group = this.index / 4;
				this.rectTransform.localPosition = new Vector2(1225 * column + 65, group * 305 - row * 150);
			}
		}
		/// <summary>
		/// The row this entry shows; it is read on every update and changed by favorite clicks.
		/// </summary>
		public UIProductEntryData entryData;

		[SerializeField]
		public Image itemIcon;

		[SerializeField]
		public UIButton favoriteBtn1;

		[SerializeField]
		public UIButton favoriteBtn2;

		[SerializeField]
		public UIButton favoriteBtn3;

		[SerializeField]
		public Text itemName;

		[SerializeField]
		public Text productLabel;

		[SerializeField]
		public Text consumeLabel;

		[SerializeField]
		public Text productText;

		[SerializeField]
		public Text consumeText;

		[SerializeField]
		public Text productUnitLabel;

		[SerializeField]
		public Text consumeUnitLabel;

		[SerializeField]
		public Text accumulatedText;

		[SerializeField]
		public Text peakText;

		public RawImage statGraph;

		[SerializeField]
		public Color zeroColor;

		[SerializeField]
		public Color productColor;

		[SerializeField]
		public Color consumeColor;

		[SerializeField]
		public RectTransform rectTransform;

		[SerializeField]
		public UIStatisticsWindow productionStatWindow;

		public int index;

		/// <summary>
		/// Rebuilt on each update that has a positive peak.
		/// </summary>
		public double[] lvDivisors;

		public StringBuilder sb1;

		public StringBuilder sb2;

		/// <summary>
		/// Holds the 60 detail samples the graph material reads as _Dataset; released in
		/// _OnDestroy.
		/// </summary>
		public ComputeBuffer productBuffer;

		public Material material;

		/// <summary>
		/// The time level used by the most recent refresh.
		/// </summary>
		public int lastTimeLevel;

		public const double LEVEL_1_DIVISOR = 1.0;

		public const double LEVEL_2_DIVISOR = 10.0;

		public const double LEVEL_3_DIVISOR = 60.0;

		public const double LEVEL_4_DIVISOR = 600.0;

		public const double LEVEL_5_DIVISOR = 6000.0;
	}
}
