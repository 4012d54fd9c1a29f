MCS = mcs -pkg:gtk-sharp-2.0

bin/LabActivity.exe: src/*/*.cs stubs/Sugar/*.cs
	mkdir -p bin
	$(MCS) -out:$@ $^

bin/Tests.dll: bin/LabActivity.exe tests/*.cs
	$(MCS) -pkg:nunit -t:library -r:$< -out:$@ tests/*.cs

check: bin/Tests.dll
	timeout 60 xvfb-run -a nunit-console -nologo -noresult $<

run: bin/LabActivity.exe
	mono $< $(ARGS)

.PHONY: check run
