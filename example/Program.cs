using System;
using System.Windows.Forms;
using PokerUI;

namespace PokerUIHost
{
	/// <summary>
	/// Example host of PokerUI: it does the part of the native host program, which is not in this
	/// code. The first argument picks the form, the others are its input; what the form hands back
	/// is printed on standard output.
	/// </summary>
	public class Program
	{
		[STAThread]
		public static int Main(string[] args)
		{
			string name = args.Length > 0 ? args[0] : "";
			string arg1 = args.Length > 1 ? args[1] : null;
			string arg2 = args.Length > 2 ? args[2] : null;
			string arg3 = args.Length > 3 ? args[3] : null;

			switch (name)
			{
				case "tabletypes":
				{
					// arg1: the .tbltypes file to open
					TableTypesForm form = new TableTypesForm();
					form.FilePath = arg1;
					Console.WriteLine("DialogResult: " + form.ShowDialog());
					Console.WriteLine("FilePath: " + form.FilePath);
					break;
				}
				case "playertypes":
				{
					// arg1: the .plrtypes file to open
					PlayerTypesForm form = new PlayerTypesForm();
					form.FilePath = arg1;
					Console.WriteLine("DialogResult: " + form.ShowDialog());
					Console.WriteLine("FilePath: " + form.FilePath);
					break;
				}
				case "autoload":
				{
					// arg1: the .autload file to open
					AutoLoadProfileForm form = new AutoLoadProfileForm();
					form.FilePath = arg1;
					Console.WriteLine("DialogResult: " + form.ShowDialog());
					Console.WriteLine("FilePath: " + form.FilePath);
					break;
				}
				case "tablesettings":
				{
					// arg1, arg2, arg3: player-rating preset, auto-load preset, table name
					TableSettingsForm form = new TableSettingsForm();
					if (arg1 != null)
						form.AutoRatePlayerSettings = arg1;
					if (arg2 != null)
						form.AutoLoadProfileSettings = arg2;
					if (arg3 != null)
						form.TableName = arg3;
					Console.WriteLine("DialogResult: " + form.ShowDialog());
					Console.WriteLine("AutoRatePlayerSettings: " + form.AutoRatePlayerSettings);
					Console.WriteLine("AutoLoadProfileSettings: " + form.AutoLoadProfileSettings);
					Console.WriteLine("TableName: " + form.TableName);
					break;
				}
				case "miniview":
				{
					// name=value pairs, applied in order as the engine would, e.g. hwnd=4660 command=100
					// client=1:SiteA site=1 preflop=1:14 flop=2:3:4 turn=5 river=6 player=1:Alice
					// type=1:Tight:Tight action=1:Raise advice=Raise advicetype=Bluffing pot=Raised
					// winning=45.5 potodds=3.2 handrank=Pair stat=Flush:0:4.5:21.2 capture=true canclose=true
					PokerCalculatorForm form = new PokerCalculatorForm();
					form.Show();
					for (int i = 1; i < args.Length; i++)
					{
						string key = args[i].Substring(0, args[i].IndexOf('='));
						string[] v = args[i].Substring(key.Length + 1).Split(':');
						switch (key)
						{
							case "hwnd": form.CallbackWindow = int.Parse(v[0]); break;
							case "command": form.StartCaptureCommand = int.Parse(v[0]); break;
							case "capture": form.CaptureState = bool.Parse(v[0]); break;
							case "canclose": form.CanClose = bool.Parse(v[0]); break;
							case "caption": form.SetCaption(v[0]); break;
							case "client": form.AddPokerClient(int.Parse(v[0]), v[1]); break;
							case "site": form.SelectedPokerClientId = int.Parse(v[0]); break;
							case "preflop": form.SetPreflop(int.Parse(v[0]), int.Parse(v[1])); break;
							case "flop": form.SetFlop(int.Parse(v[0]), int.Parse(v[1]), int.Parse(v[2])); break;
							case "turn": form.SetTurn(int.Parse(v[0])); break;
							case "river": form.SetRiver(int.Parse(v[0])); break;
							case "player": form.SetPlayer(int.Parse(v[0]), v[1]); break;
							case "type": form.SetPlayerType(int.Parse(v[0]), v[1], v[2]); break;
							case "action": form.AddPlayerAction(int.Parse(v[0]), (PlayerAction)Enum.Parse(typeof(PlayerAction), v[1])); break;
							case "advice": form.SetAdvice((Advice)Enum.Parse(typeof(Advice), v[0])); break;
							case "advicetype": form.SetAdviceType((AdviceType)Enum.Parse(typeof(AdviceType), v[0])); break;
							case "pot": form.SetPotState((PotState)Enum.Parse(typeof(PotState), v[0])); break;
							case "winning": form.WinningPercentage = v[0]; break;
							case "potodds": form.PotOdds = v[0]; break;
							case "handrank": form.HandRank = v[0]; break;
							case "stat": form.AddCombinationStatistics(v[0], int.Parse(v[1]),
								double.Parse(v[2], System.Globalization.CultureInfo.InvariantCulture),
								double.Parse(v[3], System.Globalization.CultureInfo.InvariantCulture)); break;
						}
					}
					// Messages to the host window are printed by the stand-in of SendMessageW.
					Application.Run(form);
					break;
				}
				case "debugger":
				{
					// One argument per advice entry, oldest first: round,player cards,board cards,position,
					// pot state,players count,table type,profile,rule id,advice,advice type
					// e.g. Flop,AhKd,2c7d9h,Late,Raised,6,Tight,Default,12,Raise,Bluffing
					PokerUI.PokerProfileDebugger.PokerProfileDebuggerController debugger = new PokerUI.PokerProfileDebugger.PokerProfileDebuggerController();
					debugger.Show();
					for (int i = 1; i < args.Length; i++)
					{
						string[] v = args[i].Split(',');
						if (i > 1)
							debugger.NewDebugEntry();
						debugger.SetRound((PokerProfile.Data.RoundTypes)Enum.Parse(typeof(PokerProfile.Data.RoundTypes), v[0]));
						debugger.SetPlayerCards(v[1]);
						debugger.SetBoardCards(v[2]);
						debugger.SetPosition((PokerProfile.Data.PositionTypes)Enum.Parse(typeof(PokerProfile.Data.PositionTypes), v[3]));
						debugger.SetPotState((PokerProfile.Data.PotStateTypes)Enum.Parse(typeof(PokerProfile.Data.PotStateTypes), v[4]));
						debugger.SetPlayersCount(int.Parse(v[5]));
						debugger.SetTableTypeName(v[6]);
						debugger.SetProfileName(v[7]);
						debugger.SetRuleID(int.Parse(v[8]));
						debugger.SetAdvice((PokerProfile.Data.AdviceTypes)Enum.Parse(typeof(PokerProfile.Data.AdviceTypes), v[9]));
						debugger.SetAdviceType((PokerProfile.Data.AdviceTypeTypes)Enum.Parse(typeof(PokerProfile.Data.AdviceTypeTypes), v[10]));
					}
					Application.Run(Application.OpenForms[0]);
					break;
				}
				case "update":
				{
					// arg1: the folder whose profiles are updated in place; without it the default profiles
					// folder is updated after asking, with the progress window
					PokerUI.PokerProfileUpdate.PokerProfileUpdateController update = new PokerUI.PokerProfileUpdate.PokerProfileUpdateController();
					if (arg1 == null)
						update.UpdateDefaultFolderWithUI();
					else
					{
						foreach (string file in System.IO.Directory.GetFiles(arg1, "*.ppf"))
							if (update.IsProfileNeedUpdate(file))
								Console.WriteLine("Outdated: " + file);
						update.UpdateProfilesFolder(arg1);
						Console.WriteLine("NeedUpdate: " + update.IsProfilesFolderNeedUpdate(arg1));
					}
					break;
				}
				case "calculator":
					// the odds calculator; it first shows the Hold'em calculator as a dialog
					Console.WriteLine("DialogResult: " + new CalculatorForm().ShowDialog());
					break;
				case "offlinecalculator":
					Console.WriteLine("DialogResult: " + new OfflineCalculatorForm().ShowDialog());
					break;
				default:
					Console.Error.WriteLine("Usage: PokerUIHost.exe <form> [input ...] (the forms are listed in README.md)");
					return 1;
			}
			return 0;
		}
	}
}
