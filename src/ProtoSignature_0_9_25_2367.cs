/*
 * One static method turns a ProtoTable into a signature string, and the class holds no state of
 * its own.
 */
using System.Runtime.CompilerServices;

public class ProtoSignature_0_9_25_2367
{
	[MethodImpl(MethodImplOptions.NoInlining)]
	public static string CalculateSignature(ProtoTable protoSet)
	{
        return null;
	}
}
