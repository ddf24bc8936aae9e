/*
 * Holds a file string and an id string, both set only by the constructor.
 */
using UnityEngine;

namespace DorviRo.TexturePacker {
	public class TextureToPack {
		public string file;
		public string id;

		public TextureToPack(string file, string id){
			this.file = file;
			this.id = id;
		}
	}
}
