/*
 * Defines three EventArgs payloads: one carrying nothing, one carrying an object with an optional
 * property name, and one carrying a Node that handlers can replace.
 */
using System;

namespace Installation
{
	public class EmptyEventArgs : EventArgs
	{
		public EmptyEventArgs()
		{
		}
	}
	public class PropertyValueEventArgs : EventArgs
	{
		private object obj;
		/// <summary>
		/// Starts empty, so PropertyName returns an empty string rather than null when the
		/// one-argument constructor is used; the two-argument constructor overwrites it with
		/// whatever name it is given.
		/// </summary>
		private string propertyName = string.Empty;

		public PropertyValueEventArgs(object value)
		{
			obj = value;
		}

		public PropertyValueEventArgs(object value, string name)
		{
			obj = value;
			propertyName = name;
		}

		public object Object
		{
			get
			{
				return obj;
			}
		}

		public string PropertyName
		{
			get
			{
				return propertyName;
			}
		}
	}
	public class NodeEventArgs : EventArgs
	{
		private Node node;

		public NodeEventArgs(Node value)
		{
			node = value;
		}

		public Node Node
		{
			get
			{
				return node;
			}
			// This setter is public, so any handler holding these args can assign a different node
			// to the shared instance.
			set
			{
				node = value;
			}
		}
	}
}
