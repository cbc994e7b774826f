// Stand-in for kotlinx.serialization's KSerializer (not packaged by Debian): names a class and lists a value's fields.
package kotlinx.serialization

/** Describes values of one class as an ordered map of field name to field value. */
interface KSerializer<T> {
    /** The serialized class's name. */
    val serialName: String

    /** The fields of [value], in the order they are written. */
    fun fieldsOf(value: T): Map<String, Any?>
}
