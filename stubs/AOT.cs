// Stand-in for Unity's AOT namespace: src names it in `using AOT;` and uses nothing from it, and a
// namespace exists in a library only with a type in it.
namespace AOT
{
	public static class Placeholder
	{
	}
}
