using System;
using System.Collections;
using System.Xml.Serialization;

namespace PokerUI
{
	/// <summary>
	/// Klasse, die alle Spielertypen enthält.
	/// </summary>
	public class PlayerTypesSettings
    {
		private ArrayList	playerTypes = new ArrayList();
		private int			parametersGroupId = -1;
        private int         handCount = 5;
		
		public PlayerTypesSettings() {}

		public PlayerType[] PlayerTypes
        {
			// Returns a fresh array on each call, so changes to the array itself never reach the
			// list; XmlSerializer writes and reads the types through this property.
			get {return (PlayerType[])playerTypes.ToArray(typeof(PlayerType));}
			set {playerTypes = new ArrayList(value);}
		}

		[XmlAttribute()]
		public int ParametersGroupId
        {
			get {return parametersGroupId;}
			set {parametersGroupId = value;}
		}
		
		[XmlAttribute()]
		public int HandCount
        {
			get {return handCount;}
			set {handCount = value;}
		}
		
		/// <summary>
		/// Fügt den Typen <c>playerType</c> in diese Spielertypen-Regeln ein.
		/// </summary>
		public void AddPlayerType(PlayerType playerType)
        {
			// Both checks are needed: IndexOf matches only the same instance, while the name check
			// also refuses a different object with an equal, case-sensitive name.
			if (playerTypes.IndexOf(playerType) != -1 || GetTypeByName(playerType.Name) != null)
				throw new System.ArgumentException();
			playerTypes.Add(playerType);
		}
		
		/// <summary>
		/// Gibt den Spielertypen zurück, der den Namen <c>name</c> hat,
		/// bzw. <c>null</c>, wenn kein solcher Spielertyp vorhanden ist.
		/// </summary>
		public PlayerType GetTypeByName(string name)
        {
			foreach(PlayerType type in playerTypes)
				if (type.Name == name)
					return type;
			return null;
		}
		
		/// <summary>
		/// Entfernt den angegebenen Spielertypen.
		/// </summary>
		public void RemovePlayerType(PlayerType playerType)
        {
			int index = playerTypes.IndexOf(playerType);
			if (index == -1)
				throw new System.ArgumentException();
			playerTypes.RemoveAt(index);
		}
	}
}
