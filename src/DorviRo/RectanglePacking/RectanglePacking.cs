/*
 * Plain data types for rectangle packing: an integer rectangle that works out its right and bottom
 * edges once, in the constructor, a size tagged with an id, and a list helper that removes and
 * returns the last element.
 */
using System.Collections.Generic;

namespace DorviRo.RectanglePacking
{
	public class IntegerRectangle
	{
		public int x;
		public int y;
		public int width;
		public int height;
		public int right;
		public int bottom;
		public int id;
		
		public IntegerRectangle(int x = 0, int y = 0, int width = 0, int height = 0) 
		{
			this.x = x;
			this.y = y;
			this.width = width;
			this.height = height;
			// right and bottom are set only here, so later changes to x, y, width or height leave
			// them stale.
			this.right = x + width;
			this.bottom = y + height;
		}
		
	}
}

namespace DorviRo.RectanglePacking
{
	using System.Collections.Generic;
	
    internal static class ListExtension
    {
        public static T Pop<T>(this List<T> list)
        {
			// On an empty list this index is -1 and the lookup throws.
			var i = list.Count -1;
            var tmp = list[i];
            list.RemoveAt(i);
            return tmp;
        }
        
    }
    
}

namespace DorviRo.RectanglePacking
{
	public class SortableSize
	{
		public int width;
		public int height;
		public int id;
		
		public SortableSize(int width, int height, int id)
		{
			this.width = width;
			this.height = height;
			this.id = id;
		}
	}
}
