/*
 * Constructs Images once, uses reflection to check that every public field is set, then checks for
 * eight processing icons, each 16 pixels wide, and a splash screen of 400 by 300.
 */
using System.Drawing;
using System.Reflection;
using AuctionManagerResources;
using Xunit;

namespace AuctionManagerResources.Tests
{
	public class ImagesTests
	{
		[Fact]
		public void ImagesLoadsEveryImageAndIcon()
		{
			Images images = new Images();

			foreach (FieldInfo field in typeof(Images).GetFields())
			{
				Assert.True(field.GetValue(images) != null, field.Name);
			}
			Assert.Equal(8, images.icon_processing.Length);
			Assert.All(images.icon_processing, icon => Assert.Equal(16, icon.Width));
			Assert.Equal(new Size(400, 300), images.image_splash_screen.Size);
		}
	}
}
