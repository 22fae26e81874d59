// A plain stand-in for the Unity engine: only what src/ and example/Scene.cs use.
using System.Reflection;

namespace UnityEngine;

public record struct Vector3(float x, float y, float z)
{
	public static Vector3 operator +(Vector3 a, Vector3 b) => new(a.x + b.x, a.y + b.y, a.z + b.z);
	public override readonly string ToString() => $"({x}, {y}, {z})";
}

public record struct Vector2(float x, float y)
{
	public static Vector2 zero => default;
	public static implicit operator Vector2(Vector3 v) => new(v.x, v.y);
}

public class Transform
{
	public Vector3 position, localScale = new(1, 1, 1);
}

public class GameObject
{
	static readonly List<GameObject> scene = [];
	readonly List<Component> components = [];
	public string name, tag;
	public Transform transform = new();

	public GameObject(string name)
	{
		this.name = name;
		scene.Add(this);
	}

	public static GameObject Find(string name) => scene.LastOrDefault(o => o.name == name);

	public T AddComponent<T>() where T : Component, new()
	{
		var component = new T { gameObject = this };
		components.Add(component);
		return component;
	}

	public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

	/// <summary>
	/// This stub calls only non-public instance methods and skips a message that no component
	/// handles, whereas Unity also calls public methods and by default reports an error when
	/// nothing receives the message.
	/// </summary>
	public void SendMessage(string methodName, params object[] args)
	{
		foreach (var component in components)
			component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(component, args);
	}
}

public class Component
{
	public GameObject gameObject;
	public Transform transform => gameObject.transform;
	public T GetComponent<T>() => gameObject.GetComponent<T>();
}

public class MonoBehaviour : Component;

public class Collider2D : Component
{
	public bool CompareTag(string tag) => gameObject.tag == tag;
}

public class Rigidbody2D : Component
{
	public Vector2 velocity;

	public Vector2 position
	{
		get => transform.position;
		set => transform.position = new(value.x, value.y, transform.position.z);
	}
}

public enum KeyCode { LeftArrow, RightArrow }

public static class Input
{
	public static HashSet<KeyCode> held = [];
	public static bool GetKey(KeyCode key) => held.Contains(key);
}

public class HeaderAttribute(string header) : Attribute
{
	public string header = header;
}
