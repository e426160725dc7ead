// Stand-in for com.ralnovan.mint.network.socket.MonitoringSocketFactory of the Java SDK: makes
// monitored sockets that report to one registry.
package com.ralnovan.mint.network.socket;

import com.ralnovan.mint.network.MonitorRegistry;
import java.net.SocketImpl;
import java.net.SocketImplFactory;

public class MonitoringSocketFactory implements SocketImplFactory {
	private final MonitorRegistry registry;

	public MonitoringSocketFactory (MonitorRegistry registry) {
		this.registry = registry;
	}

	@Override
	public SocketImpl createSocketImpl () {
		return new MonitoringSocketImpl (registry);
	}
}
