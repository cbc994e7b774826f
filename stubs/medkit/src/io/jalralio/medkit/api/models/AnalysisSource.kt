// Stand-in for the medkit library's AnalysisSource: who produced an analysis.
package io.jalralio.medkit.api.models

/** DEVICE: a device measured it; USER: a person entered it. */
enum class AnalysisSource { DEVICE, USER }
