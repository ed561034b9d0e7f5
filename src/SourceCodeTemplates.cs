namespace AnnotationWizard
{
    /// <summary>
    /// The only state is the seven template strings; nothing is computed, so callers read a field
    /// and use its text as is.
    /// </summary>
    public class SourceCodeTemplates
    {
        public string rawDataTemplate =
@"#pragma once

#include <RawData.h>

class MyRawData: public RawData
{
public:
	// TODO: define raw data here
};";

        public string processedDataTemplate =
@"#pragma once

#include <ProcessedData.h>

class MyProcessedData: public ProcessedData
{
public:
	virtual ProcessedData* clone()
	{
		ProcessedData* processedData = new MyProcessedData();
		// TODO: define how data is cloned
		return processedData;
	}
	// TODO: define processed data here
};";

        /// <summary>
        /// Doubled quotes in this @-string become single quotes in the produced header, so
        /// ""MyRawData.h"" emits "MyRawData.h". The constructor allocates the raw data object, and
        /// isEndOfData returns true until it is edited.
        /// </summary>
        public string dataProviderTemplate =
@"#pragma once

#include <DataProvider.h>

#define _USE_MATH_DEFINES

#include <exception>
#include <cmath>

#include ""MyRawData.h""

using namespace std;

class MyDataProvider: public DataProvider
{
public:
	MyDataProvider(): DataProvider()
	{
		rawData = new MyRawData();
		if (!rawData)
			throw new exception(""Cannot allocate memory for raw data."");
	}
	virtual bool isEndOfData()
	{
		// TODO: return true if data stream ended; false otherwise
		return true;
	}
	virtual RawData* getData()
	{
		// TODO: return single data chunk
		return rawData;
	}
};";

        /// <summary>
        /// processData ignores its argument and returns the object created in the constructor.
        /// </summary>
        public string dataProcessorTemplate =
@"#pragma once

#include <DataProcessor.h>
#include <exception>

#include ""MyProcessedData.h""
#include ""MyRawData.h""

using namespace std;

class MyDataProcessor: public DataProcessor
{
public:
	MyDataProcessor()
	{
		processedData = new MyProcessedData();
		if (!processedData)
			throw new exception(""Cannot allocate memory for processed data."");
	}
	virtual ProcessedData* processData(RawData* rawData)
	{
		// TODO: define how raw data is processed
		return processedData;
	}
};";

        /// <summary>
        /// Both start and end checks return false until edited, and classify returns a fixed label.
        /// </summary>
        public string dataAnnotatorTemplate =
@"#pragma once

#include <DataAnnotator.h>

#include ""MyProcessedData.h""

class MyDataAnnotator: public DataAnnotator
{
public:
	MyDataAnnotator(): DataAnnotator()
	{
	}
	virtual bool isAnnotationStart(ProcessedData* data)
	{
		// TODO: return true if the annotation should be started for current data chunk; false otherwise
		return false;
	}
	virtual bool isAnnotationEnd(ProcessedData* data)
	{
		// TODO: return true if the annotation should be stopped for current data chunk; false otherwise
		return false;
	}
	virtual string classify(vector<ProcessedData*>* dataSegment)
	{
		// TODO: define annotation for extracted data segment
		return ""My new annotation"";
	}
};";

        /// <summary>
        /// get2DDataView clears the image to black with setTo, then returns the base class's
        /// imageData.
        /// </summary>
        public string dataVisualizerTemplate =
@"#pragma once

#include <DataVisualizer.h>

#include ""MyRawData.h""

class MyDataVisualizer: public DataVisualizer
{
public:
	MyDataVisualizer(int frameWidth, int frameHeight): DataVisualizer(frameWidth, frameHeight)
	{
	}
	virtual ImageData* get2DDataView(RawData* rawData)
	{
		imageData->image.setTo(Scalar(0, 0, 0));
		// TODO: define how current data chuck can be visualized
		return imageData;
	}
};";

        /// <summary>
        /// The constructor forwards all six arguments to DataRecorder unchanged; writeRawData is
        /// empty.
        /// </summary>
        public string dataRecorderTemplate =
@"#pragma once

#include <DataRecorder.h>

class MyDataRecorder: public DataRecorder
{
public:
	MyDataRecorder(string videoFile, double fps, int frameWidth, int frameHeight, string elanFile, string tierName): DataRecorder(videoFile, fps, frameWidth, frameHeight, elanFile, tierName)
	{
	}
	virtual void writeRawData(RawData* rawData)
	{
		// TODO: define how current data chuck can be recorded
	}
};";
    }
}
