using UnityEngine;
using UnityEngine.Serialization;

public class SignalProtoSet : ProtoSet<SignalProto>
{
    public Sprite IconSprite(int signalId)
    {
        return null;
    }

    /// <summary>
    /// The signal id equals protoId. signalType has no effect on it.
    /// </summary>
    public static int SignalId(ESignalType signalType, int protoId)
    {
        return protoId;
    }
}
