/*
 * Declares a File class whose only member is an empty parameterless constructor.
 */
namespace LegacySystem.IO
{
	public class File{
		public File(){
		}
	}
}
