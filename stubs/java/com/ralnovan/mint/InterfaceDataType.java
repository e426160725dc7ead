// Stand-in for com.ralnovan.mint.InterfaceDataType of the Java SDK: an action that can be saved as one line.
package com.ralnovan.mint;

public interface InterfaceDataType {
	String toJsonLine ();
}
