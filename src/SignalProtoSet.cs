using UnityEngine;
using UnityEngine.Serialization;

public class SignalProtoSet : ProtoSet<SignalProto>
{
    public Sprite IconSprite(int signalId)
    {
        return null;
    }

    /// <summary>
    /// Each signal type takes its own block of ids (proto ids fit in a short), and protoId lies
    /// within it.
    /// </summary>
    public static int SignalId(ESignalType signalType, int protoId)
    {
        return (int)signalType * 32768 + protoId;
    }
}
