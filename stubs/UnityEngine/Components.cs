// Stand-in for the Unity engine: components and assets the game only names (sound, particles, colliders, curves); they do nothing here.
namespace UnityEngine
{
	public class AudioSource : Behaviour
	{
	}

	public class ParticleSystem : Component
	{
	}

	public class Collider : Component
	{
	}

	public class BoxCollider : Collider
	{
	}

	public class CapsuleCollider : Collider
	{
	}

	public class SphereCollider : Collider
	{
	}

	public class MeshCollider : Collider
	{
	}

	public class AnimationCurve
	{
	}

	public class Gradient
	{
	}
}
