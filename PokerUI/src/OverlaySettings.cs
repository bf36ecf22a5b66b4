/*
 * An XML-serializable settings tree: OverlaySettings holds template settings, each template holds
 * item groups, and each group holds named items. Each list is kept in an ArrayList but exposed as
 * a typed array. The getter builds a new array on every read and returns an empty one instead of
 * null. The setter copies the given array into a fresh list, and null clears it. Replacing an
 * element of a returned array therefore does not reach the stored list; assign a whole array to
 * change it.
 */
using System.Collections;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace PokerUI
{
	public class OverlaySettings
	{
		private ArrayList templatesSettings;

		/// <summary>
		/// Default constructor
		/// </summary>
		public OverlaySettings()
		{
		}

		public OverlayTemplateSettings[] TemplatesSettings
		{
			get 
			{ 
				if (templatesSettings != null)
				{
					return (OverlayTemplateSettings[])templatesSettings.ToArray(typeof(OverlayTemplateSettings)); 
				}
				return new OverlayTemplateSettings[0];				
			}
			set 
			{
				templatesSettings = null;
				if (value != null)
				{
					templatesSettings = new ArrayList(value);
				}
			}
		}
	}

	public class OverlayItemSettings
	{					
		private string name;

		/// <summary>
		/// Default constructor
		/// </summary>
		public OverlayItemSettings()
		{
		}

		public string Name
		{
			get { return name; }
			set { name = value; }
		}		
	}

	public class OverlayItemsGroupSettings
	{		
		private string name;

		/// <summary>
		/// Groups start visible unless set otherwise.
		/// </summary>
		private bool visible = true;	

		private ArrayList items;		

		/// <summary>
		/// Default constructor
		/// </summary>
		public OverlayItemsGroupSettings()
		{
		}

		public string Name
		{
			get { return name; }
			set { name = value; }
		}	

		public bool Visible
		{
			get { return visible; }
			set { visible = value; }
		}

		public OverlayItemSettings[] Items
		{
			get 
			{ 
				if (items != null)
				{	
					return (OverlayItemSettings[])items.ToArray(typeof(OverlayItemSettings));
				}
				return new OverlayItemSettings[0];
			}
			set 
			{ 
				items = null;
				if (value != null)
				{
					items = new ArrayList(value);
				}
			}
		}
	}

	public class OverlayTemplateSettings
	{		
		/// <summary>
		/// A template carries -1 until a client id is assigned.
		/// </summary>
		private int pokerClientId = -1;

		private string templateName;
		
		private ArrayList itemsGroups;
		
		/// <summary>
		/// Default constructor
		/// </summary>
		public OverlayTemplateSettings()
		{
		}

		public int PokerClientId
		{
			get { return pokerClientId; }
			set { pokerClientId = value; }
		}

		public string TemplateName
		{
			get { return templateName; }
			set { templateName = value; }
		}
		
		public OverlayItemsGroupSettings[] ItemsGroups
		{
			get 
			{ 
				if (itemsGroups != null)
				{
					return (OverlayItemsGroupSettings[])itemsGroups.ToArray(typeof(OverlayItemsGroupSettings)); 
				}
					
				return new OverlayItemsGroupSettings[0];
			}
			set 
			{ 
				itemsGroups = null;
				if (value != null)
				{
					itemsGroups = new ArrayList(value);
				}
			}
		}
	}
}
