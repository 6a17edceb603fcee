// Stand-in for Android's android.os.Parcel: the values written, in order, read back from the data position
// (which counts values here, not bytes).
package android.os;

import java.util.ArrayList;
import java.util.List;

public final class Parcel {
    private final List<Object> values = new ArrayList<>();
    private int position;

    public static Parcel obtain() {
        return new Parcel();
    }

    public void setDataPosition(int pos) {
        position = pos;
    }

    private void write(Object value) {
        if (position < values.size()) {
            values.set(position, value);
        } else {
            values.add(value);
        }
        position++;
    }

    public void writeString(String value) {
        write(value);
    }

    public void writeInt(int value) {
        write(value);
    }

    public void writeByteArray(byte[] value) {
        write(value == null ? null : value.clone());
    }

    public String readString() {
        return (String) values.get(position++);
    }

    public int readInt() {
        return (Integer) values.get(position++);
    }

    public byte[] createByteArray() {
        return (byte[]) values.get(position++);
    }
}
