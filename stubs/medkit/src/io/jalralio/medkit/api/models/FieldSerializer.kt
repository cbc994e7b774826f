// Stand-in helper for the medkit library: the KSerializer the analyses' companions return.
package io.jalralio.medkit.api.models

import kotlinx.serialization.KSerializer

/** A serializer that lists a value's fields with [describe]. */
internal class FieldSerializer<T>(
    override val serialName: String,
    private val describe: (T) -> Map<String, Any?>
) : KSerializer<T> {
    override fun fieldsOf(value: T): Map<String, Any?> = describe(value)
    override fun toString(): String = "KSerializer($serialName)"
}
