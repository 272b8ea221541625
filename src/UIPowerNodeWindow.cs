/*
 * Backs a power node window that switches between a charge group and a node group. _OnInit needs
 * factory set beforehand and caches its power system. A new node id brings the node group back
 * into view, and each update then picks the group from the node's stored energy.
 */
using System.Text;
using UnityEngine;
using UnityEngine.UI;

	public class UIPowerNodeWindow : ManualBehaviour
	{
		public int nodeId
		{
			get
			{
				return this._nodeId;
			}
			set
			{
				this._nodeId = value;
				this.OnNodeIdChange();
			}
		}

		public override void _OnCreate()
		{
			this.sb = new StringBuilder();
		}

		public override void _OnDestroy()
		{
			this.powerNetworkDesc = null;
			this.titleText = null;
			this.chargeGroup = null;
			this.chargePowerLabelText = null;
			this.chargePowerValueText = null;
			this.chargeStateValueText = null;
			this.factory = null;
			this.powerSystem = null;
			this.player = null;
		}

		public override bool _OnInit()
		{
            if (factory == null)
            {
				WindowUtil.CloseAllBSMWindows();
				return false;
            }
			this.powerSystem = this.factory.powerSystem;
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
			// Charging shows when workEnergyPerTick is positive and energy exceeds it: energy 500
			// at 100 per tick shows the charge group, while energy 100 does not.
			bool active = this.powerSystem.nodePool[this.nodeId].energy - this.powerSystem.nodePool[this.nodeId].workEnergyPerTick > 0L && this.powerSystem.nodePool[this.nodeId].workEnergyPerTick > 0L;
			this.chargeGroup.gameObject.SetActive(active);
			this.nodeGroup.gameObject.SetActive(!active);
		}

		public void OnNodeIdChange()
		{
			// Until the next update runs, a new node always starts on the node group.
			this.chargeGroup.gameObject.SetActive(false);
			this.nodeGroup.gameObject.SetActive(true);
		}
		[SerializeField]
		public UIPowerNetworkDesc powerNetworkDesc;
		[SerializeField]
		public Text titleText;
		[SerializeField]
		public RectTransform chargeGroup;
		[SerializeField]
		public RectTransform nodeGroup;
		[SerializeField]
		public RectTransform windowTrans;

		[SerializeField]
		public Text chargePowerLabelText;

		[SerializeField]
		public Text chargePowerValueText;

		[SerializeField]
		public Text chargeStateValueText;

		[SerializeField]
		public Color chargeColor;

		[SerializeField]
		public Color idleColor;

		public PlanetFactory factory;

		public PowerSystem powerSystem;

		public Player player;

		public int _nodeId;

		public StringBuilder sb;
	}
