// Stand-in for com.ralnovan.mint.EnumActionType of the Java SDK: the kinds of action the SDK records.
package com.ralnovan.mint;

public enum EnumActionType {
	error, event, gnip, log, network, performance, ping, trstart, trstop, view
}
