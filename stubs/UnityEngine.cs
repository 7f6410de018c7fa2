// Stand-in for the Unity engine: it runs the scripts at once and draws nothing.
using System;
using System.Buffers.Binary;
using System.Collections;
using System.Collections.Generic;
using System.Net.Http;
using System.Reflection;
using System.Text;
using System.Threading;

namespace UnityEngine;

public class Object
{
	public string name;
}

public class Component : Object
{
	public GameObject gameObject;

	public Transform transform { get { return gameObject.transform; } }
}

public class Transform : Component
{
	public Transform parent;
}

public class GameObject : Object
{
	public Transform transform = new Transform();
	List<Component> components = new List<Component>();

	public GameObject(string name)
	{
		this.name = name;
		transform.gameObject = this;
	}

	public Component AddComponent(Type componentType)
	{
		Component component = (Component)Activator.CreateInstance(componentType);
		component.gameObject = this;
		components.Add(component);
		return component;
	}

	public T GetComponent<T>() where T : Component
	{
		return (T)components.Find(component => component is T);
	}

	public void SendMessage(string methodName)
	{
		foreach (Component component in components.ToArray())
		{
			// Only non-public methods are found here, while Unity also calls public ones.
			component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(component, null);
		}
	}
}

public class MonoBehaviour : Component
{
	public static void print(object message)
	{
		Console.WriteLine(message);
	}

	public void StartCoroutine(IEnumerator routine)
	{
		// Runs the whole coroutine at once and sleeps at each WaitForSeconds, while Unity resumes
		// it over later frames.
		while (routine.MoveNext())
		{
			if (routine.Current is WaitForSeconds wait)
				Thread.Sleep(TimeSpan.FromSeconds(wait.seconds));
		}
	}
}

public class WaitForSeconds
{
	public float seconds;

	public WaitForSeconds(float seconds)
	{
		this.seconds = seconds;
	}
}

public class WWW
{
	byte[] bytes;

	public WWW(string url)
	{
		bytes = new HttpClient().GetByteArrayAsync(url).Result;
	}

	public string text { get { return Encoding.UTF8.GetString(bytes); } }

	public void LoadImageIntoTexture(Texture2D texture)
	{
		// Reads only the width and height from the PNG header, while Unity decodes the whole
		// image.
		texture.width = BinaryPrimitives.ReadInt32BigEndian(bytes.AsSpan(16));
		texture.height = BinaryPrimitives.ReadInt32BigEndian(bytes.AsSpan(20));
	}
}

public class Texture
{
	public int width, height;
}

public class Texture2D : Texture
{
	public Texture2D(int width, int height, TextureFormat format, bool mipmap)
	{
	}
}

public enum TextureFormat { RGB24 }

public class Material
{
	public Texture mainTexture;
}

public class Shader
{
}

public static class Screen
{
	public static int width, height;
}

public struct Vector3
{
	public Vector3(float x, float y, float z)
	{
	}
}

public static class Application
{
	public static void OpenURL(string url)
	{
		Console.WriteLine("OpenURL " + url);
	}
}

public class AddComponentMenu : Attribute
{
	public AddComponentMenu(string menuName)
	{
	}
}
