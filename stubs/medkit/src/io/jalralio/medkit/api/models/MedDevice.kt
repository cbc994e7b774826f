// Stand-in for the medkit library's MedDevice: the abstract device the abilities are implemented on.
package io.jalralio.medkit.api.models

import io.jalralio.medkit.base.extensions.ReusableScope

abstract class MedDevice {
    abstract val name: String
    abstract val address: String
    abstract val model: String
    abstract var rssi: Int?

    /** @JvmSuppressWildcards: Java sees Map<String, Object>, so a Java subclass can override the setter plainly. */
    abstract var advertismentData: Map<String, @JvmSuppressWildcards Any?>?

    /** The scope the device runs its commands in; only the device itself replaces it. */
    abstract var scope: ReusableScope
        protected set

    /** The device described by its own (possibly overridden) property values. */
    fun toJson(): Map<String, Any?> = linkedMapOf(
        "name" to name,
        "address" to address,
        "model" to model,
        "rssi" to rssi,
        "advertismentData" to advertismentData,
        "scope" to scope
    )
}
