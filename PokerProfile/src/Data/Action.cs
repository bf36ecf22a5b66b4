using System;
using System.Xml.Serialization;

namespace PokerProfile.Data
{
	/// <summary>
	/// One recommended action, or a pair of actions mixed by Percent (e.g. Call/Fold 25).
	/// Two actions are equal when all three values are, which is how a stored action is matched
	/// to the entries of ActionList.
	/// </summary>
	public class Action : ICloneable
	{
		#region Member Variables

		private ActionTypes firstAction = ActionTypes.Null;
		private ActionTypes secondAction = ActionTypes.Null;
		private int percent = 0;

		#endregion

		#region Properties

		[XmlAttribute]
		public ActionTypes FirstAction
		{
			get { return firstAction; }
			set { firstAction = value; }
		}

		[XmlAttribute]
		public ActionTypes SecondAction
		{
			get { return secondAction; }
			set { secondAction = value; }
		}

		[XmlAttribute]
		public int Percent
		{
			get { return percent; }
			set { percent = value; }
		}

		#endregion

		#region Constructors

		public Action()
		{
		}

		public Action(ActionTypes action)
		{
			firstAction = action;
		}

		public Action(ActionTypes firstAction, ActionTypes secondAction, int percent)
		{
			this.firstAction = firstAction;
			this.secondAction = secondAction;
			this.percent = percent;
		}

		#endregion

		#region Overrides

		public override bool Equals(object obj)
		{
			Action action = obj as Action;
			return action != null && action.firstAction == firstAction &&
				action.secondAction == secondAction && action.percent == percent;
		}

		public override int GetHashCode()
		{
			return (int)firstAction ^ ((int)secondAction << 4) ^ (percent << 8);
		}

		/// <summary>
		/// "Fold", "Call/Fold 25%", or "" for no action.
		/// </summary>
		public override string ToString()
		{
			if (firstAction == ActionTypes.Null)
				return "";
			if (secondAction == ActionTypes.Null)
				return firstAction.ToString();
			return String.Format("{0}/{1} {2}%", firstAction, secondAction, percent);
		}

		#endregion

		public Object Clone()
		{
			return new Action(firstAction, secondAction, percent);
		}
	}
}
