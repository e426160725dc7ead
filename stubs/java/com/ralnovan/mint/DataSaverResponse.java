// Stand-in for com.ralnovan.mint.DataSaverResponse of the Java SDK: only its type is bound; no job builds one.
package com.ralnovan.mint;

public class DataSaverResponse {
}
