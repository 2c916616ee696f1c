// Stand-in for the game's servers (not rebuilt: a plain stand-in, no game rules): how the stand-ins build an ACK
// from a request, by reflection over the game's own messages (AC.Messages): a P_X_REQ pairs with the P_X_ACK of
// the same name through AC.EPacketID; fields of the same name and type are copied from the request; Result is set;
// required fields still unset get plain defaults (0, "", false, the enum's zero, an empty message) so the ACK builds.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.ExceptionServices;

namespace Servers
{
	public static class Messages
	{
		static readonly Assembly MessagesAssembly = typeof(AC.EPacketID).Assembly;

		/// <summary>The EPacketID name of an id ("PID_ACCOUNT_LOGIN_REQ"), or the number where the enum has none.</summary>
		public static string Name(short id)
		{
			return Enum.GetName(typeof(AC.EPacketID), (int)id) ?? id.ToString();
		}

		/// <summary>The message class of a packet id name: PID_X gives AC.P_X (or WelviVik.P_X), null where none exists.</summary>
		public static Type Find(string packetIdName)
		{
			string name = "P_" + packetIdName.Substring("PID_".Length);
			return MessagesAssembly.GetType("AC." + name) ?? MessagesAssembly.GetType("WelviVik." + name);
		}

		public static object Parse(Type messageType, byte[] body)
		{
			return Invoke(messageType.GetMethod("ParseFrom", new[] { typeof(byte[]) }), null, body);
		}

		public static object CreateBuilder(Type messageType)
		{
			return Invoke(messageType.GetMethod("CreateBuilder", BindingFlags.Public | BindingFlags.Static, null, Type.EmptyTypes, null), null);
		}

		public static byte[] ToByteArray(object message)
		{
			return (byte[])Invoke(message.GetType().GetMethod("ToByteArray"), message);
		}

		/// <summary>Copies each field of the message that the builder has under the same name and type.</summary>
		public static void Copy(object message, object builder)
		{
			Type type = message.GetType();
			foreach (MethodInfo method in builder.GetType().GetMethods())
			{
				ParameterInfo[] parameters = method.GetParameters();
				if (parameters.Length != 1)
				{
					continue;
				}
				if (method.Name.StartsWith("Set"))
				{
					string field = method.Name.Substring(3);
					PropertyInfo value = type.GetProperty(field);
					PropertyInfo has = type.GetProperty("Has" + field);
					if (value != null && value.PropertyType == parameters[0].ParameterType && (has == null || (bool)has.GetValue(message, null)))
					{
						Invoke(method, builder, value.GetValue(message, null));
					}
				}
				else if (method.Name.StartsWith("AddRange"))
				{
					PropertyInfo list = type.GetProperty(method.Name.Substring(8) + "List");
					if (list != null && parameters[0].ParameterType.IsAssignableFrom(list.PropertyType))
					{
						Invoke(method, builder, list.GetValue(message, null));
					}
				}
			}
		}

		/// <summary>Adds the lists kept under a repeated field's name (as "MailList") to the builder's field of that name.</summary>
		public static void AddLists(IDictionary<string, IEnumerable> lists, object builder)
		{
			foreach (KeyValuePair<string, IEnumerable> list in lists)
			{
				MethodInfo addRange = builder.GetType().GetMethod("AddRange" + list.Key);
				if (addRange != null)
				{
					Invoke(addRange, builder, list.Value);
				}
			}
		}

		/// <summary>Sets the values kept under a field's name (as "GainGold") on the builder's field of that name and type.</summary>
		public static void SetFields(IDictionary<string, object> fields, object builder)
		{
			foreach (KeyValuePair<string, object> field in fields)
			{
				MethodInfo set = builder.GetType().GetMethod("Set" + field.Key, new[] { field.Value.GetType() });
				if (set != null)
				{
					Invoke(set, builder, field.Value);
				}
			}
		}

		/// <summary>Sets Result (where the ACK has one) to an EResultCode number; gives the code's name.</summary>
		public static string SetResult(object builder, int result)
		{
			MethodInfo setResult = builder.GetType().GetMethod("SetResult");
			if (setResult == null)
			{
				return "(no Result)";
			}
			object code = Enum.ToObject(setResult.GetParameters()[0].ParameterType, result);
			Invoke(setResult, builder, code);
			return code.ToString();
		}

		/// <summary>Gives the required fields still unset their defaults, then builds the message.</summary>
		public static object Build(object builder)
		{
			FillRequired(builder);
			return Invoke(builder.GetType().GetMethod("Build", Type.EmptyTypes), builder);
		}

		/// <summary>
		/// The generated builders don't say which fields are required, only whether the whole is initialized: every
		/// unset field is given its default, then each is cleared again unless clearing it leaves the builder
		/// uninitialized.
		/// </summary>
		static void FillRequired(object builder)
		{
			if (IsInitialized(builder))
			{
				return;
			}
			Type type = builder.GetType();
			List<KeyValuePair<MethodInfo, object>> filled = new List<KeyValuePair<MethodInfo, object>>();
			foreach (MethodInfo method in type.GetMethods())
			{
				ParameterInfo[] parameters = method.GetParameters();
				if (!method.Name.StartsWith("Set") || parameters.Length != 1)
				{
					continue;
				}
				PropertyInfo has = type.GetProperty("Has" + method.Name.Substring(3));
				object value = DefaultOf(parameters[0].ParameterType);
				if (has != null && value != null && !(bool)has.GetValue(builder, null))
				{
					Invoke(method, builder, value);
					filled.Add(new KeyValuePair<MethodInfo, object>(method, value));
				}
			}
			foreach (KeyValuePair<MethodInfo, object> field in filled)
			{
				Invoke(type.GetMethod("Clear" + field.Key.Name.Substring(3), Type.EmptyTypes), builder);
				if (!IsInitialized(builder))
				{
					Invoke(field.Key, builder, field.Value);
				}
			}
		}

		static object DefaultOf(Type type)
		{
			if (type == typeof(string))
			{
				return "";
			}
			if (type.IsEnum)
			{
				return Enum.IsDefined(type, 0) ? Enum.ToObject(type, 0) : Enum.GetValues(type).GetValue(0);
			}
			if (type.IsPrimitive)
			{
				return Activator.CreateInstance(type);
			}
			// A message field gets an empty message with its own required fields filled; a builder parameter
			// (the overload taking a builder) and other types are left alone.
			return type.GetMethod("CreateBuilder", BindingFlags.Public | BindingFlags.Static, null, Type.EmptyTypes, null) != null
				? Build(CreateBuilder(type))
				: null;
		}

		static bool IsInitialized(object builder)
		{
			return (bool)builder.GetType().GetProperty("IsInitialized").GetValue(builder, null);
		}

		static object Invoke(MethodInfo method, object target, params object[] arguments)
		{
			try
			{
				return method.Invoke(target, arguments);
			}
			catch (TargetInvocationException e)
			{
				ExceptionDispatchInfo.Capture(e.InnerException).Throw();
				throw;
			}
		}
	}
}
