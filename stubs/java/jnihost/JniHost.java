// Stand-in for the Android VM behind the Xamarin.Android runtime: a JVM child process that carries
// out the JNI operations the C# runtime stand-in (stubs/Mono.Android) sends it, one request at a time,
// read from standard input and answered on standard output.
package jnihost;

import java.io.*;
import java.lang.reflect.*;
import java.nio.charset.StandardCharsets;
import java.util.*;

// One request is read and answered at a time, on the main thread, so the table needs no lock.
public final class JniHost {
	private static final Map<Long, Object> refs = new HashMap<> ();
	private static long nextRef = 1;
	private static DataInputStream in;
	private static DataOutputStream out;

	public static void main (String[] args) throws Exception {
		in = new DataInputStream (new BufferedInputStream (System.in));
		out = new DataOutputStream (new BufferedOutputStream (new FileOutputStream (FileDescriptor.out)));
		// Only the replies may use the real standard output.
		System.setOut (System.err);
		while (true) {
			String op;
			try {
				op = readString ();
			} catch (EOFException e) {
				return;
			}
			Object result;
			try {
				result = handle (op);
			} catch (Throwable t) {
				Throwable cause = t instanceof InvocationTargetException ? t.getCause () : t;
				out.writeByte (1);
				out.writeLong (newRef (cause));
				out.flush ();
				continue;
			}
			out.writeByte (0);
			if (result instanceof String[]) {
				String[] strings = (String[]) result;
				out.writeInt (strings.length);
				for (String s : strings)
					writeString (s);
			} else if (result instanceof String || result == null) {
				writeString ((String) result);
			} else {
				out.writeLong ((Long) result);
			}
			out.flush ();
		}
	}

	static Object handle (String op) throws Throwable {
		switch (op) {
		case "FindClass":
			return newRef (classFor (readString ()));
		case "GetObjectClass":
			return newRef (ref (in.readLong ()).getClass ());
		case "IsInstanceOf": {
			Object o = ref (in.readLong ());
			return ((Class<?>) ref (in.readLong ())).isInstance (o) ? 1L : 0L;
		}
		case "GetClassName":
			return ref (in.readLong ()).getClass ().getName ().replace ('.', '/');
		case "GetMethodID": {
			Class<?> c = (Class<?>) ref (in.readLong ());
			String name = readString ();
			return newRef (findMethod (c, name, readString ()));
		}
		case "GetFieldID": {
			Class<?> c = (Class<?>) ref (in.readLong ());
			String name = readString ();
			readString ();
			return newRef (findField (c, name));
		}
		case "Call": {
			Object target = ref (in.readLong ());
			Executable m = (Executable) ref (in.readLong ());
			Object[] args = readArgs (m.getParameterTypes ());
			if (m instanceof Constructor)
				return newRef (((Constructor<?>) m).newInstance (args));
			Method method = (Method) m;
			Object result = method.invoke (Modifier.isStatic (method.getModifiers ()) ? null : target, args);
			return encode (method.getReturnType (), result);
		}
		case "GetField": {
			Object target = ref (in.readLong ());
			Field f = (Field) ref (in.readLong ());
			return encode (f.getType (), f.get (Modifier.isStatic (f.getModifiers ()) ? null : target));
		}
		case "SetField": {
			Object target = ref (in.readLong ());
			Field f = (Field) ref (in.readLong ());
			f.set (Modifier.isStatic (f.getModifiers ()) ? null : target, decode (f.getType (), in.readLong ()));
			return 0L;
		}
		case "NewString":
			return newRef (readString ());
		case "GetString":
			return (String) ref (in.readLong ());
		case "NewStringArray": {
			String[] array = new String [in.readInt ()];
			for (int i = 0; i < array.length; i++)
				array [i] = readString ();
			return newRef (array);
		}
		case "GetStringArray":
			return ((String[]) ref (in.readLong ())).clone ();
		case "NewRef":
			return newRef (ref (in.readLong ()));
		case "DeleteRef":
			refs.remove (in.readLong ());
			return 0L;
		default:
			throw new IllegalArgumentException ("unknown JNI request " + op);
		}
	}

	static Class<?> classFor (String jniName) throws ClassNotFoundException {
		String name = jniName.replace ('/', '.');
		switch (name) {
		case "boolean": return boolean.class;
		case "byte": return byte.class;
		case "char": return char.class;
		case "short": return short.class;
		case "int": return int.class;
		case "long": return long.class;
		case "float": return float.class;
		case "double": return double.class;
		case "void": return void.class;
		default: return Class.forName (name, true, JniHost.class.getClassLoader ());
		}
	}

	static Executable findMethod (Class<?> c, String name, String signature) throws Exception {
		Class<?>[] types = parameterTypes (signature);
		Executable found = null;
		if (name.equals ("<init>")) {
			found = c.getDeclaredConstructor (types);
		} else {
			for (Class<?> k = c; k != null && found == null; k = k.getSuperclass ()) {
				try {
					found = k.getDeclaredMethod (name, types);
				} catch (NoSuchMethodException e) {
				}
			}
			if (found == null)
				found = c.getMethod (name, types);
		}
		found.trySetAccessible ();
		return found;
	}

	static Field findField (Class<?> c, String name) throws Exception {
		for (Class<?> k = c; k != null; k = k.getSuperclass ()) {
			try {
				Field f = k.getDeclaredField (name);
				f.trySetAccessible ();
				return f;
			} catch (NoSuchFieldException e) {
			}
		}
		return c.getField (name);
	}

	static Class<?>[] parameterTypes (String signature) throws ClassNotFoundException {
		List<Class<?>> types = new ArrayList<> ();
		int i = 1;
		while (signature.charAt (i) != ')') {
			int start = i;
			while (signature.charAt (i) == '[')
				i++;
			if (signature.charAt (i) == 'L')
				i = signature.indexOf (';', i);
			i++;
			types.add (typeFor (signature.substring (start, i)));
		}
		return types.toArray (new Class<?> [0]);
	}

	static Class<?> typeFor (String descriptor) throws ClassNotFoundException {
		switch (descriptor.charAt (0)) {
		case 'Z': return boolean.class;
		case 'B': return byte.class;
		case 'C': return char.class;
		case 'S': return short.class;
		case 'I': return int.class;
		case 'J': return long.class;
		case 'F': return float.class;
		case 'D': return double.class;
		case 'L': return classFor (descriptor.substring (1, descriptor.length () - 1));
		default: return classFor (descriptor);
		}
	}

	static Object[] readArgs (Class<?>[] types) throws IOException {
		int count = in.readInt ();
		if (count != types.length)
			throw new IllegalArgumentException ("expected " + types.length + " arguments, got " + count);
		Object[] args = new Object [count];
		for (int i = 0; i < count; i++)
			args [i] = decode (types [i], in.readLong ());
		return args;
	}

	static Object decode (Class<?> type, long raw) {
		if (type == boolean.class) return raw != 0;
		if (type == byte.class) return (byte) raw;
		if (type == char.class) return (char) raw;
		if (type == short.class) return (short) raw;
		if (type == int.class) return (int) raw;
		if (type == long.class) return raw;
		if (type == float.class) return Float.intBitsToFloat ((int) raw);
		if (type == double.class) return Double.longBitsToDouble (raw);
		return ref (raw);
	}

	static long encode (Class<?> type, Object value) {
		if (type == void.class) return 0;
		if (type == boolean.class) return (Boolean) value ? 1 : 0;
		if (type == char.class) return (Character) value;
		if (type == float.class) return Float.floatToRawIntBits ((Float) value);
		if (type == double.class) return Double.doubleToRawLongBits ((Double) value);
		if (type.isPrimitive ()) return ((Number) value).longValue ();
		return newRef (value);
	}

	static Object ref (long id) {
		return id == 0 ? null : refs.get (id);
	}

	static long newRef (Object o) {
		if (o == null)
			return 0;
		refs.put (nextRef, o);
		return nextRef++;
	}

	static String readString () throws IOException {
		int length = in.readInt ();
		if (length < 0)
			return null;
		byte[] bytes = new byte [length];
		in.readFully (bytes);
		return new String (bytes, StandardCharsets.UTF_8);
	}

	static void writeString (String s) throws IOException {
		if (s == null) {
			out.writeInt (-1);
			return;
		}
		byte[] bytes = s.getBytes (StandardCharsets.UTF_8);
		out.writeInt (bytes.length);
		out.write (bytes);
	}
}
