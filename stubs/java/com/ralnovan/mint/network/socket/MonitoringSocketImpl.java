// Stand-in for com.ralnovan.mint.network.socket.MonitoringSocketImpl of the Java SDK: a SocketImpl
// that hands every call to the platform implementation, counts the bytes that pass, reads the HTTP
// request and status lines from them, and reports the finished exchange to its MonitorRegistry.
package com.ralnovan.mint.network.socket;

import com.ralnovan.mint.network.MonitorRegistry;
import java.io.*;
import java.lang.reflect.*;
import java.net.*;
import java.nio.charset.StandardCharsets;

public class MonitoringSocketImpl extends SocketImpl {
	public static final String ENCAPSULATED_SOCKET_IMPL = "java.net.PlainSocketImpl";
	private static final int HEAD_LIMIT = 8192;

	private final MonitorRegistry registry;
	private final SocketImpl delegate;
	private final ByteArrayOutputStream requestHead = new ByteArrayOutputStream ();
	private final ByteArrayOutputStream responseHead = new ByteArrayOutputStream ();
	private long bytesOut;
	private long bytesIn;
	private long startTime;
	private boolean reported;
	private InputStream input;
	private OutputStream output;

	public MonitoringSocketImpl (MonitorRegistry registry) {
		this.registry = registry;
		try {
			Constructor<?> constructor = Class.forName (ENCAPSULATED_SOCKET_IMPL).getDeclaredConstructor (boolean.class);
			constructor.setAccessible (true);
			delegate = (SocketImpl) constructor.newInstance (false);
		} catch (ReflectiveOperationException e) {
			throw new IllegalStateException ("cannot make " + ENCAPSULATED_SOCKET_IMPL, e);
		}
	}

	private Object delegate (String name, Class<?>[] types, Object... args) throws IOException {
		try {
			for (Class<?> k = delegate.getClass (); ; k = k.getSuperclass ()) {
				try {
					Method method = k.getDeclaredMethod (name, types);
					method.setAccessible (true);
					return method.invoke (delegate, args);
				} catch (NoSuchMethodException e) {
					if (k.getSuperclass () == null)
						throw e;
				}
			}
		} catch (InvocationTargetException e) {
			if (e.getCause () instanceof IOException)
				throw (IOException) e.getCause ();
			if (e.getCause () instanceof RuntimeException)
				throw (RuntimeException) e.getCause ();
			throw new IOException (e.getCause ());
		} catch (ReflectiveOperationException e) {
			throw new IllegalStateException (e);
		} finally {
			fd = (FileDescriptor) field ("fd");
			address = (InetAddress) field ("address");
			port = (Integer) field ("port");
			localport = (Integer) field ("localport");
		}
	}

	private Object field (String name) {
		try {
			Field field = SocketImpl.class.getDeclaredField (name);
			field.setAccessible (true);
			return field.get (delegate);
		} catch (ReflectiveOperationException e) {
			throw new IllegalStateException (e);
		}
	}

	private static String firstLine (ByteArrayOutputStream head) {
		String text = head.toString (StandardCharsets.ISO_8859_1);
		int end = text.indexOf ("\r\n");
		return end < 0 ? null : text.substring (0, end);
	}

	private static void keepHead (ByteArrayOutputStream head, byte[] b, int off, int len) {
		head.write (b, off, Math.max (0, Math.min (len, HEAD_LIMIT - head.size ())));
	}

	public boolean isHttp () {
		String line = firstLine (requestHead);
		return line != null && line.matches ("[A-Z]+ \\S+ HTTP/\\d\\.\\d");
	}

	public String getMethod () {
		return isHttp () ? firstLine (requestHead).split (" ") [0] : null;
	}

	public synchronized void readingDone () {
		if (reported || !isHttp ())
			return;
		reported = true;
		String path = firstLine (requestHead).split (" ") [1];
		String status = firstLine (responseHead);
		int statusCode = 0;
		if (status != null && status.split (" ").length > 1 && status.split (" ") [1].matches ("\\d+"))
			statusCode = Integer.parseInt (status.split (" ") [1]);
		String url = "http://" + address.getHostAddress () + ":" + port + path;
		registry.add (url, getMethod (), statusCode, bytesOut, bytesIn, startTime, System.currentTimeMillis ());
	}

	@Override
	protected synchronized InputStream getInputStream () throws IOException {
		if (input == null) {
			input = new FilterInputStream ((InputStream) delegate ("getInputStream", new Class<?> [0])) {
				@Override
				public int read () throws IOException {
					byte[] one = new byte [1];
					return read (one, 0, 1) < 0 ? -1 : one [0] & 0xff;
				}

				@Override
				public int read (byte[] b, int off, int len) throws IOException {
					int count = super.read (b, off, len);
					if (count < 0) {
						readingDone ();
					} else {
						bytesIn += count;
						keepHead (responseHead, b, off, count);
					}
					return count;
				}
			};
		}
		return input;
	}

	@Override
	protected synchronized OutputStream getOutputStream () throws IOException {
		if (output == null) {
			output = new FilterOutputStream ((OutputStream) delegate ("getOutputStream", new Class<?> [0])) {
				@Override
				public void write (int b) throws IOException {
					write (new byte [] { (byte) b }, 0, 1);
				}

				@Override
				public void write (byte[] b, int off, int len) throws IOException {
					out.write (b, off, len);
					bytesOut += len;
					keepHead (requestHead, b, off, len);
				}
			};
		}
		return output;
	}

	@Override
	protected void accept (SocketImpl s) throws IOException {
		delegate ("accept", new Class<?> [] { SocketImpl.class }, s);
	}

	@Override
	protected int available () throws IOException {
		return (Integer) delegate ("available", new Class<?> [0]);
	}

	@Override
	protected void bind (InetAddress host, int port) throws IOException {
		delegate ("bind", new Class<?> [] { InetAddress.class, int.class }, host, port);
	}

	@Override
	protected void close () throws IOException {
		readingDone ();
		delegate ("close", new Class<?> [0]);
	}

	@Override
	protected void connect (String host, int port) throws IOException {
		startTime = System.currentTimeMillis ();
		delegate ("connect", new Class<?> [] { String.class, int.class }, host, port);
	}

	@Override
	protected void connect (InetAddress address, int port) throws IOException {
		startTime = System.currentTimeMillis ();
		delegate ("connect", new Class<?> [] { InetAddress.class, int.class }, address, port);
	}

	@Override
	protected void connect (SocketAddress address, int timeout) throws IOException {
		startTime = System.currentTimeMillis ();
		delegate ("connect", new Class<?> [] { SocketAddress.class, int.class }, address, timeout);
	}

	@Override
	protected void create (boolean stream) throws IOException {
		delegate ("create", new Class<?> [] { boolean.class }, stream);
	}

	@Override
	public Object getOption (int optID) throws SocketException {
		try {
			return delegate ("getOption", new Class<?> [] { int.class }, optID);
		} catch (SocketException e) {
			throw e;
		} catch (IOException e) {
			throw new SocketException (e.getMessage ());
		}
	}

	@Override
	protected void listen (int backlog) throws IOException {
		delegate ("listen", new Class<?> [] { int.class }, backlog);
	}

	@Override
	protected void sendUrgentData (int data) throws IOException {
		delegate ("sendUrgentData", new Class<?> [] { int.class }, data);
	}

	@Override
	public void setOption (int optID, Object value) throws SocketException {
		try {
			delegate ("setOption", new Class<?> [] { int.class, Object.class }, optID, value);
		} catch (SocketException e) {
			throw e;
		} catch (IOException e) {
			throw new SocketException (e.getMessage ());
		}
	}
}
