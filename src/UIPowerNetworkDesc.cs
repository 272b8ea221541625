/*
 * Draws the summary rings for one power network. Each update does nothing until powerNetwork is
 * set. It then picks the label by the sign of candidateStat.delta and fills four circles from the
 * network's production, consumption, output and received totals, each measured against twice the
 * maximum.
 */
using System.Text;
using UnityEngine;
using UnityEngine.UI;

	public class UIPowerNetworkDesc : ManualBehaviour
	{
		public override void _OnCreate()
		{
			this.sb1 = new StringBuilder();
			this.sb2 = new StringBuilder();
			this.sb3 = new StringBuilder();
			this.sb4 = new StringBuilder();
			this.sb5 = new StringBuilder();
		}

		public override void _OnDestroy()
		{
			this.idText = null;
			this.labelText4 = null;
			this.labelTextc = null;
			this.genCircle = null;
			this.consCircle = null;
			this.outCircle = null;
			this.inCircle = null;
			this.valueText1 = null;
			this.valueText2 = null;
			this.valueText3 = null;
			this.valueText4 = null;
			this.valueText5 = null;
			this.valueTextc = null;
			this.sb1 = null;
			this.sb2 = null;
			this.powerNetwork = null;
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
			PowerNetwork powerNetwork = this.powerNetwork;
			if (powerNetwork != null)
			{
				// A delta of zero or less picks the first translation key; a positive delta picks
				// the second.
				if (powerNetwork.candidateStat.delta <= 0L)
				{
					this.labelText4.text = "发电机".Translate();
				}
				else
				{
					this.labelText4.text = "蓄电器".Translate();
				}
				ref PowerGenerationStat stat = ref powerNetwork.statistics;
				// Dividing by twice max makes a value equal to max fill half a ring: max 100 with
				// production 150 gives 0.75. A max below 1 leaves every ring empty.
				float productionRatio = (stat.max < 1L) ? 0f : ((float)(stat.production / (stat.max * 2.0)));
				float consumptionRatio = (stat.max < 1L) ? 0f : ((float)(stat.consumption / (stat.max * 2.0)));
				float outputRatio = (stat.max < 1L) ? 0f : ((float)(stat.outputProduction / (stat.max * 2.0)));
				float receivedRatio = (stat.max < 1L) ? 0f : ((float)(stat.received / (stat.max * 2.0)));
				// A ring that is nearly full switches to powerColor2.
				this.genCircle.color = ((productionRatio > 0.999f) ? this.powerColor2 : this.powerColor0);
				this.genCircle.fillOrigin = 0;
				this.genCircle.fillAmount = productionRatio;
				this.consCircle.color = ((consumptionRatio > 0.999f) ? this.powerColor2 : this.powerColor1);
				this.consCircle.fillOrigin = 0;
				this.consCircle.fillAmount = consumptionRatio;
				// The output ring turns powerColor2 when it is within 0.001 of the consumption
				// ratio.
				this.outCircle.color = ((Mathf.Abs(outputRatio - consumptionRatio) < 0.001f) ? this.powerColor2 : this.powerColor0);
				this.outCircle.fillOrigin = 0;
				this.outCircle.fillAmount = outputRatio;
				// Filled from the opposite origin; its colour is not changed here.
				this.inCircle.fillOrigin = 1;
				this.inCircle.fillAmount = receivedRatio;
			}
		}
		[SerializeField]
		public Text idText;

		[SerializeField]
		public Text valueText1;

		[SerializeField]
		public Text valueText2;

		[SerializeField]
		public Text valueText3;

		[SerializeField]
		public Text valueText4;

		[SerializeField]
		public Text valueText5;

		[SerializeField]
		public Text valueTextc;

		[SerializeField]
		public Text labelTextc;

		[SerializeField]
		public Text labelText4;

		[SerializeField]
		public Image genCircle;

		[SerializeField]
		public Image consCircle;

		[SerializeField]
		public Image outCircle;

		[SerializeField]
		public Image inCircle;

		[SerializeField]
		public Color powerColor0;

		[SerializeField]
		public Color powerColor1;

		[SerializeField]
		public Color powerColor2;

		public PowerNetwork powerNetwork;

		public StringBuilder sb1;

		public StringBuilder sb2;

		public StringBuilder sb3;

		public StringBuilder sb4;

		public StringBuilder sb5;
	}
