// Plays the Unity engine's part for the scripts in src/, on the stand-in in stubs/UnityEngine, and no
// more: it reads one command a line, from standard input or from the files named as its arguments,
// makes the objects a scene would hold, sets their Inspector fields, feeds tilt, clicks and trigger
// contacts, and runs frames. It prints what the engine logs and what `get` asks for. See README.md.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;

static class Program {
	const BindingFlags Members = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

	static void Main (string[] args) {
		CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
		foreach (string line in args.Length == 0 ? Lines(Console.In) : args.SelectMany(File.ReadLines)) {
			string[] words = line.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
			if (words.Length == 0 || words[0].StartsWith("#"))
				continue;
			try {
				Run(words);
			} catch (Exception e) {
				Console.WriteLine(line + ": " + (e is TargetInvocationException ? e.InnerException : e).Message);
			}
		}
	}

	static IEnumerable<string> Lines (TextReader reader) {
		for (string line; (line = reader.ReadLine()) != null;)
			yield return line;
	}

	static void Run (string[] words) {
		switch (words[0]) {
		case "object":
			GameObject gameObject = new GameObject(words[1]);
			foreach (string type in words.Skip(2))
				gameObject.AddComponent(FindType(type) ?? throw new Exception("no type " + type));
			break;
		case "set":
			Set(words[1].Split('.'), words.Skip(2).ToArray());
			break;
		case "get":
			string[] path = words[1].Split('.');
			Type container;
			object target = Walk(path, out container);
			Console.WriteLine(Member(target, container, path[path.Length - 1]) ?? "null");
			break;
		case "click":
			Host.Click(float.Parse(words[1]), float.Parse(words[2]));
			break;
		case "frames":
			Host.Frames(int.Parse(words[1]), words.Length > 2 ? float.Parse(words[2]) : 0.02f);
			break;
		case "enter":
			Host.Enter(Find(words[1]), Find(words[2]));
			break;
		default:
			throw new Exception("no command " + words[0]);
		}
	}

	static Type FindType (string name) {
		return typeof(StartMenu).Assembly.GetType(name) ?? typeof(GameObject).Assembly.GetType("UnityEngine." + name);
	}

	static GameObject Find (string name) {
		return GameObject.Find(name) ?? throw new Exception("no object " + name);
	}

	/// <summary>
	/// Follows all but the last step of a path: an object, or a class for its static members, then
	/// members, components by their type, and clips by their name.
	/// </summary>
	static object Walk (string[] path, out Type type) {
		object target = GameObject.Find(path[0]);
		type = target != null ? target.GetType() : FindType(path[0]) ?? throw new Exception("no object or type " + path[0]);
		for (int i = 1; i < path.Length - 1; i++) {
			target = Member(target, type, path[i]) ?? throw new Exception(path[i] + " is null");
			type = target.GetType();
		}
		return target;
	}

	static object Member (object target, Type type, string name) {
		FieldInfo field = type.GetField(name, Members);
		if (field != null)
			return field.GetValue(target);
		PropertyInfo property = type.GetProperty(name, Members);
		if (property != null)
			return property.GetValue(target);
		Type component = FindType(name);
		if (target is GameObject && component != null)
			return ((GameObject)target).GetComponent(component) ?? throw new Exception("no " + name + " on " + target);
		PropertyInfo clip = type.GetProperty("Item", new[] { typeof(string) });
		if (clip != null)
			return clip.GetValue(target, new object[] { name });
		throw new Exception("no " + name + " in " + type.Name);
	}

	static void Set (string[] path, string[] values) {
		Type type;
		object target = Walk(path, out type);
		string name = path[path.Length - 1];
		FieldInfo field = type.GetField(name, Members);
		PropertyInfo property = type.GetProperty(name, Members);
		if (field == null && property == null)
			throw new Exception("no " + name + " in " + type.Name);
		Type valueType = field != null ? field.FieldType : property.PropertyType;
		object value = Parse(valueType, values);
		if (field != null)
			field.SetValue(target, value);
		else
			property.SetValue(target, value);
	}

	/// <summary>
	/// An object's name for a GameObject or component, numbers for a vector, else one plain value.
	/// </summary>
	static object Parse (Type type, string[] values) {
		if (type == typeof(GameObject))
			return Find(values[0]);
		if (typeof(Component).IsAssignableFrom(type))
			return Find(values[0]).GetComponent(type) ?? throw new Exception("no " + type.Name + " on " + values[0]);
		if (type.IsPrimitive || type == typeof(string))
			return Convert.ChangeType(values[0], type);
		return Activator.CreateInstance(type, values.Select(v => (object)float.Parse(v)).ToArray());
	}
}
