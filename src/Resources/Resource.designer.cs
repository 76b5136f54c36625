namespace MelneMex
{
	public class Resource
	{
		public static class Layout
		{
			public const int activity_main = 0x7f030000;
		}
		public static class Id
		{
			public const int webView = 0x7f080000;
		}
	}
}
