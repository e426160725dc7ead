// Stand-in for com.ralnovan.mint.EnumStateStatus of the Java SDK: a state that is on, off or not known.
package com.ralnovan.mint;

public enum EnumStateStatus {
	NA, OFF, ON
}
