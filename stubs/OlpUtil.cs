// Stand-in for the host maker's offline-programming library, which can't be had.
using System.Collections.Generic;
using System.Windows.Forms;
using Tecnomatix.Engineering;

namespace TxEuOlpUtil
{
	public abstract class COlpUtilApplicationLayer
	{
		protected COlpUtilRobotSystem m_robotSystem;

		public COlpUtilRobotSystem RobotSystem
		{
			get
			{
				return m_robotSystem;
			}
		}

		public abstract void Init(TxObjectList roboticPrograms);

		public abstract Form OpenForm();
	}

	public class COlpUtilRobotSystem
	{
	}

	public class COlpUtilRobot : COlpUtilRobotSystem
	{
		public COlpUtilRobot(TxHostRobot robot)
		{
			Robot = robot;
		}

		public TxHostRobot Robot { get; private set; }

		public virtual void WrapLocation(ref COlpUtilLocation loc)
		{
		}

		public virtual void WrapLocationList(ref COlpUtilLocationList locList)
		{
		}

		public virtual void WrapRoboticOperation(ref COlpUtilRoboticOperation robOp)
		{
		}
	}

	public class COlpUtilLocation
	{
		private ITxRoboticLocationOperation m_location;
		private COlpUtilApplicationLayer m_app;

		public COlpUtilLocation(ITxRoboticLocationOperation loc, COlpUtilApplicationLayer app)
		{
			m_location = loc;
			m_app = app;
		}

		public COlpUtilLocation(COlpUtilLocation loc) : this(loc.m_location, loc.m_app)
		{
		}

		public string Name
		{
			get
			{
				return m_location.Name;
			}
		}

		public COlpUtilRobotSystem GetRobot()
		{
			return m_app.RobotSystem;
		}

		protected virtual COlpUtilWorkToolOrFrame ReframeForCoords
		{
			get
			{
				return null;
			}
		}
	}

	public class COlpUtilLocationList : List<COlpUtilLocation>
	{
		public COlpUtilLocationList(TxObjectList locList, COlpUtilApplicationLayer app)
		{
			foreach(ITxRoboticLocationOperation loc in locList)
			{
				Add(new COlpUtilLocation(loc, app));
			}
		}

		public COlpUtilLocationList(COlpUtilLocationList locList) : base(locList)
		{
		}
	}

	public class COlpUtilRoboticOperation
	{
		public COlpUtilRoboticOperation(TxHostOperation op)
		{
			Operation = op;
		}

		public COlpUtilRoboticOperation(COlpUtilRoboticOperation op) : this(op.Operation)
		{
		}

		public TxHostOperation Operation { get; private set; }
	}

	public class COlpUtilRoboticCommand
	{
	}

	public class COlpUtilWorkToolOrFrame
	{
	}

	public class CCoOlpUtilDownload
	{
		protected COlpUtilApplicationLayer m_app;

		public void Init(TxObjectList roboticPrograms)
		{
			m_app.Init(roboticPrograms);
		}

		public virtual Form OpenForm()
		{
			return m_app.OpenForm();
		}
	}
}
