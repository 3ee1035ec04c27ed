#pragma warning disable 1591

[assembly: global::Android.Runtime.ResourceDesignerAttribute("GarbeFen.Android.Resource", IsApplication=true)]

namespace GarbeFen.Android
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "1.0.0.0")]
	public partial class Resource
	{
		static Resource()
		{
			global::Android.Runtime.ResourceIdManager.UpdateIdValues();
		}
		
		public static void UpdateIdValues()
		{
		}
		
		public partial class Attribute
		{
			
			static Attribute()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Attribute()
			{
			}
		}
		
		public partial class Drawable
		{
			
			// aapt resource value: 0x7f020000
			public const int aboutbutton = 2130837504;
			
			// aapt resource value: 0x7f020001
			public const int @checked = 2130837505;
			
			// aapt resource value: 0x7f020002
			public const int churchlogo = 2130837506;
			
			// aapt resource value: 0x7f020003
			public const int guidebutton = 2130837507;
			
			// aapt resource value: 0x7f020004
			public const int Icon = 2130837508;
			
			// aapt resource value: 0x7f020005
			public const int menubutton = 2130837509;
			
			// aapt resource value: 0x7f020006
			public const int RoundedRectWithShadow = 2130837510;
			
			// aapt resource value: 0x7f020007
			public const int RoundedRectWithShadowSelected = 2130837511;
			
			// aapt resource value: 0x7f020008
			public const int splash = 2130837512;
			
			// aapt resource value: 0x7f020009
			public const int weblogo = 2130837513;
			
			// aapt resource value: 0x7f02000a
			public const int welcome = 2130837514;
			
			// aapt resource value: 0x7f02000b
			public const int YellowButton = 2130837515;
			
			static Drawable()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Drawable()
			{
			}
		}
		
		public partial class Id
		{
			
			// aapt resource value: 0x7f06000e
			public const int btBegin = 2131099662;
			
			// aapt resource value: 0x7f060012
			public const int btDiscartMenu = 2131099666;
			
			// aapt resource value: 0x7f060014
			public const int btLetsGo = 2131099668;
			
			// aapt resource value: 0x7f060006
			public const int btNext = 2131099654;
			
			// aapt resource value: 0x7f060005
			public const int btPrevious = 2131099653;
			
			// aapt resource value: 0x7f06000b
			public const int ivCheck = 2131099659;
			
			// aapt resource value: 0x7f060000
			public const int ivIcon = 2131099648;
			
			// aapt resource value: 0x7f060009
			public const int llBack = 2131099657;
			
			// aapt resource value: 0x7f060002
			public const int llLogos = 2131099650;
			
			// aapt resource value: 0x7f060011
			public const int llMenu = 2131099665;
			
			// aapt resource value: 0x7f060010
			public const int lvDays = 2131099664;
			
			// aapt resource value: 0x7f060008
			public const int lvGuides = 2131099656;
			
			// aapt resource value: 0x7f06000d
			public const int pbTotalDays = 2131099661;
			
			// aapt resource value: 0x7f060004
			public const int rlButtons = 2131099652;
			
			// aapt resource value: 0x7f06000f
			public const int rlNavBar = 2131099663;
			
			// aapt resource value: 0x7f060013
			public const int tvBegin = 2131099667;
			
			// aapt resource value: 0x7f060003
			public const int tvBookName = 2131099651;
			
			// aapt resource value: 0x7f06000a
			public const int tvContent = 2131099658;
			
			// aapt resource value: 0x7f06000c
			public const int tvDescription = 2131099660;
			
			// aapt resource value: 0x7f060001
			public const int tvTitle = 2131099649;

			// aapt resource value: 0x7f060007
			public const int wbRead = 2131099655;
			
			static Id()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Id()
			{
			}
		}
		
		public partial class Layout
		{
			
			// aapt resource value: 0x7f030000
			public const int About = 2130903040;
			
			// aapt resource value: 0x7f030001
			public const int BibleRead = 2130903041;
			
			// aapt resource value: 0x7f030002
			public const int ChooseGuide = 2130903042;
			
			// aapt resource value: 0x7f030003
			public const int DailyChapterListItem = 2130903043;
			
			// aapt resource value: 0x7f030004
			public const int DailyListSectionHeader = 2130903044;
			
			// aapt resource value: 0x7f030005
			public const int GuideListItem = 2130903045;
			
			// aapt resource value: 0x7f030006
			public const int Main = 2130903046;
			
			// aapt resource value: 0x7f030007
			public const int Welcome = 2130903047;
			
			static Layout()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Layout()
			{
			}
		}
		
		public partial class String
		{
			
			// aapt resource value: 0x7f04000e
			public const int about = 2130968590;
			
			// aapt resource value: 0x7f040003
			public const int app_full_name = 2130968579;
			
			// aapt resource value: 0x7f040002
			public const int app_name = 2130968578;
			
			// aapt resource value: 0x7f04000d
			public const int backtoguide = 2130968589;
			
			// aapt resource value: 0x7f040016
			public const int Begin = 2130968598;
			
			// aapt resource value: 0x7f04000b
			public const int beginguide = 2130968587;
			
			// aapt resource value: 0x7f040008
			public const int beginstomorrow = 2130968584;
			
			// aapt resource value: 0x7f04000c
			public const int changeguide = 2130968588;
			
			// aapt resource value: 0x7f040004
			public const int checkasread = 2130968580;
			
			// aapt resource value: 0x7f040015
			public const int Continue = 2130968597;
			
			// aapt resource value: 0x7f04000a
			public const int createdby = 2130968586;
			
			// aapt resource value: 0x7f040011
			public const int guidechangealertmessage = 2130968593;
			
			// aapt resource value: 0x7f040010
			public const int guidechangealerttitle = 2130968592;
			
			// aapt resource value: 0x7f040006
			public const int guidelist = 2130968582;
			
			// aapt resource value: 0x7f040000
			public const int hello = 2130968576;
			
			// aapt resource value: 0x7f040005
			public const int home = 2130968581;
			
			// aapt resource value: 0x7f040007
			public const int letsgo = 2130968583;
			
			// aapt resource value: 0x7f040013
			public const int no = 2130968595;
			
			// aapt resource value: 0x7f04000f
			public const int readguides = 2130968591;
			
			// aapt resource value: 0x7f040009
			public const int version = 2130968585;
			
			// aapt resource value: 0x7f040001
			public const int welcome = 2130968577;
			
			// aapt resource value: 0x7f040012
			public const int yes = 2130968594;
			
			// aapt resource value: 0x7f040014
			public const int YourCurrentGuide = 2130968596;
			
			static String()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private String()
			{
			}
		}
		
		public partial class Style
		{
			
			// aapt resource value: 0x7f050000
			public const int AppTheme = 2131034112;
			
			// aapt resource value: 0x7f050001
			public const int Theme_Splash = 2131034113;
			
			static Style()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Style()
			{
			}
		}
	}
}
#pragma warning restore 1591
