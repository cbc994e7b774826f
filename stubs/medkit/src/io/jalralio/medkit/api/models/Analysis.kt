// Stand-in for the medkit library's Analysis: the parent of every analysis (id, JSON, serializer).
package io.jalralio.medkit.api.models

import io.jalralio.medkit.api.models.analyzes.BodyWeightAnalysis
import io.jalralio.medkit.api.models.analyzes.UrineStripAnalysis
import kotlinx.serialization.KSerializer
import kotlinx.serialization.json.Json
import java.util.UUID

abstract class Analysis {
    abstract val source: AnalysisSource
    abstract val timeLocalOffset: Long
    abstract val timeUTC: Long
    abstract val type: AnalysisType

    /** The analysis as a JSON object. */
    abstract fun toJson(): String

    /** The text [id] is derived from; by default the analysis's own JSON. */
    protected open val hashingData: String
        get() = toJson()

    /** A UUID derived from [hashingData], so analyses that differ in any value get different ids. */
    val id: String
        get() = UUID.nameUUIDFromBytes(hashingData.toByteArray(Charsets.UTF_8)).toString()

    /** The shared lenient Json. */
    protected val json: Json
        get() = sharedJson

    companion object {
        private val sharedJson = Json(ignoreUnknownKeys = true, coerceInputValues = true, isLenient = true)

        private val polymorphic: KSerializer<Analysis> = FieldSerializer("io.jalralio.medkit.api.models.Analysis") { value ->
            when (value) {
                is BodyWeightAnalysis -> BodyWeightAnalysis.serializer().fieldsOf(value)
                is UrineStripAnalysis -> UrineStripAnalysis.serializer().fieldsOf(value)
                // Any other subclass (e.g. one written in another language): the common fields.
                else -> linkedMapOf(
                    "type" to value.type,
                    "timeUTC" to value.timeUTC,
                    "timeLocalOffset" to value.timeLocalOffset,
                    "source" to value.source
                )
            }
        }

        /** Serializer for any analysis: known classes with all their fields, others with the common ones. */
        fun serializer(): KSerializer<Analysis> = polymorphic
    }
}
