/*
 * A serializable wrapper holds an array of serializable named rectangles, each with integer
 * position and size.
 */
using System;

namespace DorviRo.TexturePacker
{

	[Serializable] public class TextureAssets {
    
		public TextureAsset [] assets;

		public TextureAssets(TextureAsset [] assets)
		{
			this.assets = assets;
		}
        
	}


	[Serializable] public class TextureAsset {

		public int x;
		public int y;
		public int width;
		public int height;
		public string name;

	}
}
