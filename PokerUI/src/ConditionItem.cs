/*
 * Maps each ConditionType comparison to a localized display name. The names sit in one static
 * table that UI code can bind to, and GetConditionName searches that table to turn a condition
 * back into its label.
 */
using PokerProfile.Data.TableTypes;

namespace PokerUI
{
	public class ConditionItem
	{
		/// <summary>
		/// Names are looked up through StringTable when the class is first initialized, so they
		/// reflect the string table that is loaded at that moment.
		/// </summary>
		public static ConditionItem[] ConditionItems = new ConditionItem[]
																				{
																					new ConditionItem("string.conditiontype.equal", ConditionType.Equal),
																					new ConditionItem("string.conditiontype.notequal", ConditionType.NotEqual),
																					new ConditionItem("string.conditiontype.less", ConditionType.Less),
																					new ConditionItem("string.conditiontype.greater", ConditionType.Greater),
																					new ConditionItem("string.conditiontype.lessorequal", ConditionType.LessOrEqual),
																					new ConditionItem("string.conditiontype.greaterorequal", ConditionType.GreaterOrEqual),
																					new ConditionItem("string.conditiontype.between", ConditionType.Between),
																				};

		public static string GetConditionName(ConditionType condition)
		{
			// Scans from the end of the table and returns null when the condition has no entry; if
			// an entry were duplicated, the later one would win.
			for (int i=ConditionItems.Length-1;i>=0;i--)
			{
				if (ConditionItems[i].Condition == condition)
				{
					return ConditionItems[i].Name;
				}
			}

			return null;
		}

		private string name;
		
		private ConditionType condition;
		
		public ConditionItem(string nameId, ConditionType condition)
		{
			name = StringTable.getString(nameId);
			
			this.condition = condition;
		}

		public string Name
		{
			get { return name; }
		}

		public ConditionType Condition
		{
			get { return condition; }
		}
	}
}
